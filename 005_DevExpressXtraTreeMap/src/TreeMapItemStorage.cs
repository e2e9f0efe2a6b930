/*
 * An adapter whose items are entered directly and saved through XtraSerializer. Items is the inner
 * collection itself.
 */
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.Utils.Design;
using System.ComponentModel.Design.Serialization;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;
using DevExpress.TreeMap;
using System.ComponentModel;

namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStorage : TreeMapDataAdapterBase, IXtraSupportDeserializeCollectionItem {
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), XtraSerializableProperty(XtraSerializationVisibility.Collection, true), TypeConverter(typeof(CollectionTypeConverter)), Editor("DevExpress.XtraTreeMap.Design.TreeMapItemCollectionEditor," + AssemblyInfo.SRAssemblyTreeMapDesign, "System.Drawing.Design.UITypeEditor," + AssemblyInfo.SRAssemblySystemDrawingDesign), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStorageItems")]
		public TreeMapItemCollection Items { get { return InnerItems; } }
		#region IXtraSupportDeserializeCollectionItem Members
		/// <summary>
		/// Builds each item from its serialized content, resolving types in this assembly's public
		/// namespace.
		/// </summary>
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			// Items are appended in the order the serializer supplies them. The cast throws
			// InvalidCastException if the value is not a TreeMapItem.
			Items.Add((TreeMapItem)e.Item.Value);
		}
		#endregion
		protected override TreeMapElement CreateObject() {
			return new TreeMapItemStorage();
		}
	}
}
