/*
 * Declares metadata attributes for chart designer types and properties. Each one only stores its
 * constructor arguments in private fields and exposes them through read-only getters, so it has
 * meaning only when read back by reflection. The class-level attributes link a class to another
 * type or mark a class. The property-level attributes describe grouping, sort ranks, editors,
 * galleries, dependencies and display names.
 */
using System;

namespace DevExpress.XtraCharts.Designer.Native {
    using System.ComponentModel;

    /// <summary>
    /// AttributeUsage leaves AllowMultiple at its default of false, so a class can carry at most
    /// one of these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ModelBindingAttribute : Attribute {
        private Type modelType;

        public Type ModelType {
            get { return modelType; }
        }

        public ModelBindingAttribute(Type modelType) {
            this.modelType = modelType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ModelOfAttribute : Attribute {
        private Type chartElementType;

        public Type ChartElementType {
            get { return chartElementType; }
        }

        public ModelOfAttribute(Type type) {
            this.chartElementType = type;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyForOptionsAttribute : Attribute {
        private string groupName;
        /// <summary>
        /// Both ranks default to 10 unless a constructor overrides them, so
        /// [PropertyForOptions("Axis")] yields group rank 10 and item rank 10.
        /// </summary>
        private int groupRank = 10;
        private int rank = 10;

        public string GroupName { get { return groupName; } }

        public int GroupSortingRank { get { return groupRank; } }

        public int SortingRank { get { return rank; } }

        public PropertyForOptionsAttribute(string groupName) {
            this.groupName = groupName;
        }

        /// <summary>
        /// The overloads differ only in where the int sits. An int before the group name sets the
        /// item rank: (5, "Axis") gives rank 5 and group rank 10.
        /// </summary>
        public PropertyForOptionsAttribute(int sortingRank, string groupName) {
            this.rank = sortingRank;
            this.groupName = groupName;
        }

        /// <summary>
        /// An int after the group name sets the group rank instead: ("Axis", 5) gives rank 10 and
        /// group rank 5.
        /// </summary>
        public PropertyForOptionsAttribute(string groupName, int groupSortingRank) {
            this.groupName = groupName;
            this.groupRank = groupSortingRank;
        }

        public PropertyForOptionsAttribute(int sortingRank, string groupName, int groupSortingRank) {
            this.rank = sortingRank;
            this.groupName = groupName;
            this.groupRank = groupSortingRank;
        }

        /// <summary>
        /// With no arguments the property goes to "General" with group rank -1, below the default
        /// of 10. The item rank stays 10.
        /// </summary>
        public PropertyForOptionsAttribute() {
            this.groupName = "General";
            this.groupRank = -1;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UseEditorAttribute : Attribute {
        private Type editorType;
        private Type adaptorType;

        public Type EditorType {
            get { return editorType; }
        }

        public Type AdaptorType {
            get { return adaptorType; }
        }

        /// <summary>
        /// The editor type comes first in the argument list, even though the fields are assigned in
        /// the opposite order.
        /// </summary>
        public UseEditorAttribute(Type editorType, Type adaptorType) {
            this.adaptorType = adaptorType;
            this.editorType = editorType;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ShowAsGalleryAttribute : Attribute {
        private Type providerType;

        public Type ProviderType {
            get { return providerType; }
        }

        public ShowAsGalleryAttribute(Type providerType) {
            this.providerType = providerType;
        }
    }

    /// <summary>
    /// This is a marker attribute with no data, so its presence on a class is the whole signal.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HasOptionsControlAttribute : Attribute {
        public HasOptionsControlAttribute() { }
    }

    /// <summary>
    /// This is a marker attribute, so its presence on a property is the whole signal.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UseAsSimplePropertyAttribute : Attribute {
        public UseAsSimplePropertyAttribute() { }
    }
    
    [AttributeUsage(AttributeTargets.Property)]
    public class AllocateToGroupAttribute : Attribute {
        private string groupName;
        private int rank;

        public string GroupName { get { return groupName; } }

        public int SortingRank { get { return rank; } }

        public AllocateToGroupAttribute(string groupName, int sortingRank) {
            this.groupName = groupName;
            this.rank = sortingRank;
        }

        /// <summary>
        /// The rank defaults to 10 here, the same default that PropertyForOptionsAttribute uses.
        /// </summary>
        public AllocateToGroupAttribute(string groupName) {
            this.groupName = groupName;
            this.rank = 10;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class GroupPrefixAttribute : Attribute {
        private string prefix;

        public string Prefix { get { return prefix; } }

        public GroupPrefixAttribute(string prefix) {
            this.prefix = prefix;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DependentUponAttribute : Attribute {
        private string owningProperty;
        private int relativeLevel;
        private EditorActivity activity;

        public string OwningProperty { get { return owningProperty; } }

        public int RelativeLevel { get { return relativeLevel; } }

        public EditorActivity Activity { get { return activity; } }

        /// <summary>
        /// This constructor chains through the two-argument overload to the full constructor.
        /// ("Visible") therefore yields relative level 0 and activity Enable.
        /// </summary>
        public DependentUponAttribute(string owningProperty) : this(owningProperty, EditorActivity.Enable) { }
        public DependentUponAttribute(string owningProperty, int relativeLevel) : this(owningProperty, relativeLevel, EditorActivity.Enable) { }
        /// <summary>
        /// When only an activity is given, the relative level is fixed at 0.
        /// </summary>
        public DependentUponAttribute(string owningProperty, EditorActivity activity) : this(owningProperty, 0, activity) { }

        public DependentUponAttribute(string owningProperty, int relativeLevel, EditorActivity activity) {
            this.owningProperty = owningProperty;
            this.relativeLevel = relativeLevel;
            this.activity = activity;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DesignerDisplayNameAttribute : Attribute {
        private string displayName;

        /// <summary>
        /// The getter is named Name, not DisplayName, and returns the stored display name.
        /// </summary>
        public string Name { get { return displayName; } }

        public DesignerDisplayNameAttribute(string displayName) {
            this.displayName = displayName;
        }
    }

    /// <summary>
    /// This is a marker attribute with no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GenerateHeritablePropertiesAttribute : Attribute {
        public GenerateHeritablePropertiesAttribute() { }
    }
}
