/*
 * Holds plain description records for generated properties; no generation happens here, and every
 * field is readonly and set once in a constructor. PropertiesInfo groups an owner's regular,
 * read-only and hidden property descriptions with an optional namespace, and GetAllProperties
 * flattens them through the shared PropertyInfoBase. PropertyInfo adds coercion, conversion and
 * per-platform attribute text, ReadOnlyPropertyInfo adds an access modifier and HiddenPropertyInfo
 * adds a fixed value. HiddenPropertyGeneratorData is a separate record that does not derive from
 * the base.
 */
using DevExpress.Diagram.Core;
using System;
using System.Linq;

namespace DevExpress.Diagram.Core.Native.Generation {
    public class PropertiesInfo {
        public readonly string OwnerName;
        public readonly string Namespace;
        public readonly PropertyInfo[] Properties;
        public readonly ReadOnlyPropertyInfo[] ReadOnlyProperties;
        public readonly HiddenPropertyInfo[] HiddenProperties;
        /// <summary>
        /// The shorter constructors pass null for any omitted array and for the namespace; they all
        /// end in the five-argument constructor.
        /// </summary>
        public PropertiesInfo(string ownerName, PropertyInfo[] properties) : this(ownerName, properties, null, null) { }
        public PropertiesInfo(string ownerName, PropertyInfo[] properties, ReadOnlyPropertyInfo[] readOnlyProperties) : this(ownerName, properties, readOnlyProperties, null)  { }
        public PropertiesInfo(string ownerName, PropertyInfo[] properties, HiddenPropertyInfo[] hiddenProperties) : this(ownerName, properties, null, hiddenProperties) { }
        public PropertiesInfo(string ownerName, PropertyInfo[] properties, ReadOnlyPropertyInfo[] readOnlyProperties, HiddenPropertyInfo[] hiddenProperties) : this(null, ownerName, properties, readOnlyProperties, hiddenProperties) { }
        public PropertiesInfo(string @namespace, string ownerName, PropertyInfo[] properties, ReadOnlyPropertyInfo[] readOnlyProperties, HiddenPropertyInfo[] hiddenProperties) {
            Namespace = @namespace;
            OwnerName = ownerName;
            // Null arrays become empty ones, so Properties, ReadOnlyProperties and
            // HiddenProperties are never null and can be enumerated without checks.
            Properties = properties ?? new PropertyInfo[0];
            ReadOnlyProperties = readOnlyProperties ?? new ReadOnlyPropertyInfo[0];
            HiddenProperties = hiddenProperties ?? new HiddenPropertyInfo[0];
        }
        public PropertyInfoBase[] GetAllProperties() {
            // Order is regular, then read-only, then hidden properties, each group keeping its
            // given order; 2, 1 and 0 entries give an array of 3.
            return Properties.Concat<PropertyInfoBase>(ReadOnlyProperties).Concat(HiddenProperties).ToArray();
        }
    }
    /// <summary>
    /// Fields shared by all three property kinds, stored exactly as passed with no validation or
    /// defaults applied.
    /// </summary>
    public class PropertyInfoBase {
        public readonly string Name;
        public readonly string Type;
        public readonly string Default;
        /// <summary>
        /// Nullable, so a property can leave browsability unset instead of choosing true or false.
        /// </summary>
        public readonly bool? Browsable;
        public readonly string CommonAttributes;
        public readonly string Changed;
        public readonly PropertyModifier PropertyModifier;
        public readonly OptionCategory OptionCategory;
        public readonly Platform Platform;
        public readonly bool GenerateChangedEvent;
        public readonly DiagramCategory? ChangedEventCategory;
        public PropertyInfoBase(string name, string type, string @default, bool? browsable, string commonAttributes, string changed, PropertyModifier propertyModifier, OptionCategory optionCategory, Platform platform, bool generateChangedEvent, DiagramCategory? changedEventCategory) { 
            Name = name;
            Type = type;
            Default = @default;
            Browsable = browsable;
            CommonAttributes = commonAttributes;
            Changed = changed;
            PropertyModifier = propertyModifier;
            OptionCategory = optionCategory;
            Platform = platform;
            GenerateChangedEvent = generateChangedEvent;
            ChangedEventCategory = changedEventCategory;
        }
    }
    public class PropertyInfo : PropertyInfoBase {
        public readonly string Coerce;
        public readonly string Converter;
        public readonly string WinAttributes;
        public readonly string DefaultValueAttribute;
        public readonly string WpfAttributes;
        /// <summary>
        /// Kept apart from ChangedEventCategory in the base, so the property and its changed event
        /// can carry different categories.
        /// </summary>
        public readonly DiagramCategory? Category;
        public PropertyInfo(string name, string type, string @default, string changed, string coerce, string converter, string winAttributes, string defaultValueAttribute, string wpfAttributes, DiagramCategory? category, bool? browsable, string commonAttributes, PropertyModifier propertyModifier, OptionCategory optionCategory, Platform platform, bool generateChangedEvent, DiagramCategory? changedEventCategory)
            : base(name, type, @default, browsable, commonAttributes, changed, propertyModifier, optionCategory, platform, generateChangedEvent, changedEventCategory)
        {
            Coerce = coerce;
            Converter = converter;
            WinAttributes = winAttributes;
            DefaultValueAttribute = defaultValueAttribute;
            WpfAttributes = wpfAttributes;
            Category = category;
        }
    }
    public class ReadOnlyPropertyInfo : PropertyInfoBase {
        /// <summary>
        /// Access modifier stored with the read-only description; the base holds the rest.
        /// </summary>
        public readonly Modifier Modifier;
        public ReadOnlyPropertyInfo(string name, string type, string @default, Modifier modifier, bool? browsable, string commonAttributes, string changed, PropertyModifier propertyModifier, OptionCategory optionCategory, Platform platform, bool generateChangedEvent, DiagramCategory? changedEventCategory)
            : base(name, type, @default, browsable, commonAttributes, changed, propertyModifier, optionCategory, platform, generateChangedEvent, changedEventCategory) { 
            Modifier = modifier;
        }
    }

    public class HiddenPropertyInfo : PropertyInfoBase {
        public readonly string Value;
        public readonly bool IsReadonly;

        /// <summary>
        /// Hidden properties get fixed base values: no default, Browsable false, no common
        /// attributes or change callback, a public modifier and no changed event; only name, type,
        /// category, platform, the value and the read-only flag vary. Note that value comes before
        /// type in the parameter list.
        /// </summary>
        public HiddenPropertyInfo(string name, string value, string type, OptionCategory optionCategory, Platform platform, bool isReadonly)
            : base(name, type, null, false, null, null, PropertyModifier.Public, optionCategory, platform, false, null)  
        {
            Value = value;
            IsReadonly = isReadonly;
        }
    }
    /// <summary>
    /// Standalone record of type, name and value text with an optional read-only flag that defaults
    /// to false; it shares no base with the property descriptions.
    /// </summary>
    public class HiddenPropertyGeneratorData {
        public readonly string PropertyType;
        public readonly string PropertyName;
        public readonly string PropertyValue;
        public readonly bool IsReadonly;
        public HiddenPropertyGeneratorData(string propertyType, string propertyName, string propertyValue, bool isReadonly = false) {
            PropertyType = propertyType;
            PropertyName = propertyName;
            PropertyValue = propertyValue;
            IsReadonly = isReadonly;
        }
    }
}
