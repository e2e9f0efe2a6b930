/*
 * Builds tree map items from any data source. Setting DataSource, editing the mapping list, or
 * changing a property of a stored mapping leads to UpdateData. DataMappingCollection reports a
 * mapping's property change as a collection change, so property edits reach the same handler.
 * UpdateData reloads InnerItems through HierarchicalDataController.LoadData. Each
 * TreeMapHierarchicalDataMapping says, for one exact row type, which members supply the value, the
 * label and the child rows. The nested converter lets the designer recreate a mapping with its
 * parameterless constructor and then set its properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraTreeMap.Native;
using System.ComponentModel.Design.Serialization;
namespace DevExpress.XtraTreeMap {
	public class TreeMapHierarchicalDataAdapter : TreeMapDataAdapterBase {
		object dataSource;
		DataMappingCollection mappings = new DataMappingCollection();
		/// <summary>
		/// The setter returns early when given the same reference, so no reload happens. Any other
		/// value reloads. A null source clears the items, because
		/// HierarchicalDataController.UpdateData clears before it checks the source.
		/// </summary>
		[DefaultValue(null), AttributeProvider(typeof(IListSource)), Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataAdapterDataSource")]
		public object DataSource {
			get { return dataSource; }
			set {
				if(dataSource == value)
					return;
				dataSource = value;
				UpdateData();
			}
		}
		[Editor("DevExpress.XtraTreeMap.Design.MappingEditor," + AssemblyInfo.SRAssemblyTreeMapDesign, "System.Drawing.Design.UITypeEditor," + AssemblyInfo.SRAssemblySystemDrawingDesign), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), XtraSerializableProperty(XtraSerializationVisibility.Collection, true), DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataAdapterMappings")]
		public IList<TreeMapHierarchicalDataMapping> Mappings { get { return mappings; } }
		public TreeMapHierarchicalDataAdapter() {
			mappings = new DataMappingCollection();
			// One handler covers adds, removals, clears and property edits of contained mappings,
			// so items always follow the current mapping list.
			this.mappings.CollectionChanged += delegate(object s, CollectionChangedEventArgs<TreeMapHierarchicalDataMapping> e) { UpdateData(); };
		}
#region Data
		void UpdateData() {
			// LoadData clears and re-adds items; these calls put that work inside one update of
			// InnerItems.
			InnerItems.BeginUpdate();
			HierarchicalDataController.LoadData(DataSource, InnerItems, Mappings);
			InnerItems.EndUpdate();
		}
		/// <summary>
		/// This follows the ComponentModel ShouldSerialize convention: mappings are written only
		/// when at least one exists.
		/// </summary>
		bool ShouldSerializeMappings() {
			return mappings.Count > 0;
		}
		/// <summary>
		/// Replaces the collection instead of clearing it. The handler must be attached again
		/// because the old subscription belongs to the discarded instance. Without it, later edits
		/// would not reload items. With no mappings, every row is skipped and the reload leaves
		/// InnerItems empty.
		/// </summary>
		void ResetMappings() {
			mappings = new DataMappingCollection();
			this.mappings.CollectionChanged += delegate(object s, CollectionChangedEventArgs<TreeMapHierarchicalDataMapping> e) { UpdateData(); };
			UpdateData();
		}
		
#endregion
		protected override TreeMapElement CreateObject() {
			return new TreeMapHierarchicalDataAdapter();
		}
		/// <summary>
		/// Only base state and mappings are copied; DataSource is not, so the target keeps its own
		/// source. A non-adapter argument copies base state only.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapHierarchicalDataAdapter adapter = obj as TreeMapHierarchicalDataAdapter;
			if (adapter != null) {
				this.mappings.Clear();
				this.mappings.AddRange(adapter.mappings);
			}
		}
	}
	#region #TreeMapHierarchicalDataMapping
	[TypeConverter(typeof(TreeMapHierarchicalDataMappingConverter))]
	[DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer," + AssemblyInfo.SRAssemblyTreeMapDesign, "System.ComponentModel.Design.Serialization.CodeDomSerializer," + AssemblyInfo.SRAssemblySystemDesign)]
	public class TreeMapHierarchicalDataMapping : INotifyPropertyChanged {
		/// <summary>
		/// The event is implemented explicitly, so subscribers must cast to INotifyPropertyChanged,
		/// as DataMappingCollection does.
		/// </summary>
		event PropertyChangedEventHandler propertyChanged;
		Type type;
		string valueDataMember, labelDataMember, childrenDataMember;
		[DefaultValue(null), Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingType"), XtraSerializableProperty]
		public Type Type {
			get { return type; }
			set {
				if(type == value)
					return;
				type = value;
				NotifyPropertyChanged("Type");
			}
		}
		[DefaultValue(null), Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingValueDataMember"), XtraSerializableProperty]
		public string ValueDataMember {
			get { return valueDataMember; }
			set {
				if(valueDataMember == value)
					return;
				valueDataMember = value;
				NotifyPropertyChanged("ValueDataMember");
			}
		}
		[DefaultValue(null), Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingLabelDataMember"), XtraSerializableProperty]
		public string LabelDataMember {
			get { return labelDataMember; }
			set {
				if (labelDataMember == value)
					return;
				labelDataMember = value;
				NotifyPropertyChanged("LabelDataMember");
			}
		}
		[DefaultValue(null), Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingChildrenDataMember"), XtraSerializableProperty]
		public string ChildrenDataMember {
			get { return childrenDataMember; }
			set {
				if (childrenDataMember == value)
					return;
				childrenDataMember = value;
				NotifyPropertyChanged("ChildrenDataMember");
			}
		}
		#region INotifyPropertyChanged implementation
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
			add { propertyChanged += value; }
			remove { propertyChanged -= value; }
		}
		void NotifyPropertyChanged(string propertyName) {
			if (propertyChanged != null)
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		/// <summary>
		/// Returns the class name, so every mapping shows the same text in editors.
		/// </summary>
		public override string ToString() {
			return string.Format("{0}", GetType().Name);
		}
		internal class TreeMapHierarchicalDataMappingConverter : TypeConverter {
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
				return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
			}
			/// <summary>
			/// isComplete is false, so the serializer emits a parameterless construction and then
			/// writes the properties separately.
			/// </summary>
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				if(destinationType == typeof(InstanceDescriptor))
					return new InstanceDescriptor(typeof(TreeMapHierarchicalDataMapping).GetConstructor(Type.EmptyTypes), null, false);
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
	}
	#endregion
}
