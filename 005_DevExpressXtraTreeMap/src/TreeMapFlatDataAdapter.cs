/*
 * Builds tree map items from a flat data source whose rows carry a value, a label and any number
 * of grouping columns. Each setter for the source and column properties ignores an unchanged
 * value, reports the change through ApplyPropertyChanging, stores it, and then rebuilds through
 * UpdateData. UpdateData hands the work to a GroupController that was given this adapter, and the
 * ITreeMapFlatDataAdapter members expose the groups and the item list and create items and group
 * items. The group names are also kept as one semicolon-joined string for serialization. The
 * nested converter offers the data source's column names as choices for the value and label
 * properties.
 */
using System;
using DevExpress.TreeMap;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.TreeMap.Native;
using DevExpress.Data.Helpers;
using DevExpress.Utils.Design;
using System.Collections.Specialized;
using DevExpress.Utils.Serializing;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace DevExpress.XtraTreeMap {
	#region TreeMapFlatDataAdapter
	public class TreeMapFlatDataAdapter : TreeMapDataAdapterBase, ITreeMapFlatDataAdapter {
		#region Fields
		readonly GroupDataMemberCollection groupDataMembers;
		/// <summary>
		/// Holds the DataSource value and performs the rebuild inside UpdateData.
		/// </summary>
		GroupController groupController;
		#endregion
		#region Properties
		[AttributeProvider(typeof(IListSource))]
		[ DefaultValue(null), Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterDataSource")]
		public object DataSource {
			get { return groupController.DataSource; }
			set {
				// The comparison is by reference, so assigning the same object again does not
				// rebuild.
				if(groupController.DataSource == value) return;
				ApplyPropertyChanging();
				groupController.DataSource = value;
				UpdateData();
			}
		}
		string dataMember = string.Empty;
		[
		XtraSerializableProperty,
		DefaultValue(""), Category("Data"),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterDataMember"),
		Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")
		]
		public string DataMember {
			get {
				return dataMember;
			}
			set {
				if(dataMember == value) return;
				ApplyPropertyChanging();
				dataMember = value;
				UpdateData();
			}
		}
		string valueDataMember = string.Empty;
		[ XtraSerializableProperty, DefaultValue(""), Category("Data"), TypeConverter(typeof(MapColumnNameConverter)), DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterValueDataMember")]
		public string ValueDataMember {
			get { return valueDataMember; }
			set {
				if(valueDataMember == value) return;
				ApplyPropertyChanging();
				valueDataMember = value;
				UpdateData();
			}

		}
		string labelDataMember = string.Empty;
		[DefaultValue(""), Category("Data"), TypeConverter(typeof(MapColumnNameConverter)), XtraSerializableProperty, DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterLabelDataMember")]
		public string LabelDataMember {
			get { return labelDataMember; }
			set {
				if(labelDataMember == value) return;
				ApplyPropertyChanging();
				labelDataMember = value;
				UpdateData();
			}
		}
		/// <summary>
		/// Hidden from normal serialization; the list is persisted through the string form in
		/// GroupDataMembersSerializable.
		/// </summary>
		[
		XtraSerializableProperty(XtraSerializationVisibility.Hidden),
		Editor("DevExpress.XtraTreeMap.Design.StringCollectionEditor,DevExpress.XtraTreeMap.v17.1.Design", typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterGroupDataMembers")
		]
		public GroupDataMemberCollection GroupDataMembers { 
			get { return groupDataMembers; }
		}
		#endregion
		#region Constructors
		public TreeMapFlatDataAdapter() {
			groupController = new GroupController(this);
			groupDataMembers = new GroupDataMemberCollection();
			// Any CollectionChanged that the group list raises rebuilds the items through
			// GroupsCollectionChanged.
			groupDataMembers.CollectionChanged += GroupsCollectionChanged;
		}
		#endregion
		#region Serialization
		/// <summary>
		/// Stores the group list as one string, e.g. Region and City give "Region;City". A null or
		/// empty value leaves the current groups untouched, so the list cannot be cleared this way.
		/// </summary>
		[ XtraSerializableProperty(), DefaultValue(""), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty]
		public string GroupDataMembersSerializable {
			get { return this.groupDataMembers.ToString(); }
			set {
				if(string.IsNullOrEmpty(value)) return;
				GroupDataMemberCollection groupDataMembers = new GroupDataMemberCollection(value);
				this.groupDataMembers.Clear();
				this.groupDataMembers.AddRange(groupDataMembers);
			}
		}
		#endregion
		IEnumerable<string> ITreeMapFlatDataAdapter.Groups {
			get { return groupDataMembers; }
		}
		#region IFlatDataAdapter Members
		IList<ITreeMapItem> ITreeMapFlatDataAdapter.Items {
			get { return InnerItems; }
		}
		ITreeMapItem ITreeMapFlatDataAdapter.CreateItem(double value, string label, object tag) {
			return new TreeMapItem(value, label) { Tag = tag, };
		}
		/// <summary>
		/// Group items start with value 0. The label is the text from EditGroupLabel, while
		/// GroupValue keeps the raw grouping object, e.g. a date stays a DateTime even though its
		/// label is text.
		/// </summary>
		ITreeMapItem ITreeMapFlatDataAdapter.CreateGroupItem(int groupLevel, object labelObject, object tag) {
			string label = EditGroupLabel(groupLevel, labelObject); 
			return new TreeMapItem(0, label) { Tag = tag, GroupValue = labelObject };
		}
		void ITreeMapFlatDataAdapter.UpdateData() {
			UpdateData();
		}
		void GroupsCollectionChanged(object sender, CollectionChangedEventArgs<string> e) {
			UpdateData();
		}
		/// <summary>
		/// The controller's rebuild runs between BeginUpdate and EndUpdate on the item collection,
		/// so every change it makes to the items falls inside that bracket.
		/// </summary>
		void UpdateData() {
			InnerItems.BeginUpdate();
			groupController.UpdateData();
			InnerItems.EndUpdate();
		}
		protected override TreeMapElement CreateObject() {
			return new TreeMapFlatDataAdapter();
		}
		/// <summary>
		/// Override point for group captions. groupLevel is not used here, and a null group value
		/// gives a null label.
		/// </summary>
		protected virtual string EditGroupLabel(int groupLevel, object labelObject) {
			if(labelObject == null) return null;
			return labelObject.ToString();
		}
		/// <summary>
		/// Values are copied through the public setters, so each member name that differs triggers
		/// its own rebuild, as the group list replacement does through its change handler.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapFlatDataAdapter flatDataAdapter = obj as TreeMapFlatDataAdapter;
			if(flatDataAdapter != null) {
				DataMember = flatDataAdapter.DataMember;
				ValueDataMember = flatDataAdapter.ValueDataMember;
				LabelDataMember = flatDataAdapter.labelDataMember;
				GroupDataMembers.Clear();
				GroupDataMembers.AddRange(flatDataAdapter.GroupDataMembers);
			}
		}

		/// <summary>
		/// Type converter for the value and label column properties. It lists the column names
		/// found through the edited adapter's DataSource and DataMember as standard values.
		/// </summary>
		internal class MapColumnNameConverter  : StringConverter {
			/// <summary>
			/// A single binding context per converter, reused for every list and binding-manager
			/// lookup.
			/// </summary>
			BindingContext bindingContext = new BindingContext();

			StringCollection GetColumnNames(ITypeDescriptorContext context) {
				// A missing context, or a context that is not editing a flat adapter, gives an
				// empty list rather than an error.
				if(context == null) return new StringCollection();
				TreeMapFlatDataAdapter dataAdapter = context.Instance as TreeMapFlatDataAdapter;
				if(dataAdapter == null) return new StringCollection();
				return GetColumnNames(GetList(dataAdapter.DataSource, dataAdapter.DataMember), dataAdapter.DataMember);
			}
			StringCollection GetColumnNames(IList listSource, string dataMember) {
				List<string> list = new List<string>();
				PropertyDescriptorCollection propCollection;
				// Any error while reading the properties is swallowed, leaving the names collected
				// so far, which are then sorted.
				try {
					// Properties are read from the list that has already been resolved, so the
					// member passed here is empty.
					propCollection = GetItemProperties(listSource, "");
					if(propCollection != null) {
						for(int i = 0; i < propCollection.Count; i++) {
							list.Add(propCollection[i].Name);
						}
					}
				}
				catch {
				}
				list.Sort();
				StringCollection result = new StringCollection();
				result.AddRange(list.ToArray());
				return result;
			}
			PropertyDescriptorCollection GetItemProperties(object dataSource, string dataMember) {
				BindingManagerBase bmb = GetBindingManager(dataSource, dataMember);
				if(bmb == null) return null;
				return bmb.GetItemProperties();
			}
			BindingManagerBase GetBindingManager(object dataSource, string dataMember) {
				BindingManagerBase bmb = null;
				if(dataSource != null) {
					try {
						// A non-empty member is used as a navigation path into the source. Any
						// failure leaves the result null.
						if(dataMember.Length > 0) {
							bmb = bindingContext[dataSource, dataMember];
						}
						else {
							bmb = bindingContext[dataSource];
						}
					}
					catch {
					}
				}
				return bmb;
			}
			 IList GetList(object dataSource, string dataMember) {
				if(dataMember == null) dataMember = string.Empty;
				// The binding context is passed except for a DataSet with a member. For example, a
				// DataSet with member "Orders" gets null, while a DataTable, or a DataSet with no
				// member, gets the context.
				bool skipFirst = !(dataSource is DataSet) || dataMember.Length == 0;
				return DevExpress.Data.Helpers.MasterDetailHelper.GetDataSource(skipFirst ? bindingContext : null, dataSource, dataMember);
			}
#region TypeConverter overrides
			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
				StringCollection list = GetColumnNames(context);
				// An empty entry is appended after the sorted names so the property can be set
				// back to no column.
				list.Add(string.Empty);
				return new StandardValuesCollection(list);
			}
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
				return true;
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				// Null and empty values are shown as an empty string.
				if(string.IsNullOrEmpty(value as string)) return "";
				return base.ConvertTo(context, culture, value, destinationType);
			}
			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
				string result = value as string;
				// Null or empty input maps to string.Empty, and any other text goes to the base
				// string conversion.
				if(result == null || result == "" || string.Compare(result, "", true, CultureInfo.CurrentCulture) == 0) {
					return string.Empty;
				}
				return base.ConvertFrom(context, culture, value);
			}
	#endregion
		}
		#endregion
	}
#endregion
}
