// Plain stand-in for the vendor's DevExpress.Utils.UI types that 003 uses: members written from their callers.
namespace DevExpress.Utils.UI {
	public partial class CollectionEditor {
		public CollectionEditor() { }
		public CollectionEditor(System.Type arg0) { }
		protected virtual System.Type[] CreateNewItemTypes() { return default(System.Type[]); }
		protected virtual System.Type CreateCollectionItemType() { return default(System.Type); }
		protected virtual object CreateInstance(System.Type itemType) { return default(object); }
		protected virtual System.Collections.IList GetObjectsFromInstance(object instance) { return default(System.Collections.IList); }
		protected virtual DevExpress.Utils.UI.CollectionEditorFormBase CreateCollectionForm(System.IServiceProvider serviceProvider) { return default(DevExpress.Utils.UI.CollectionEditorFormBase); }
		/// <summary>
		/// EditValue returns null here and shows no form. The library's collection editor opens its
		/// form and returns the edited value.
		/// </summary>
		public virtual object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value) { return default(object); }
	}
}
namespace DevExpress.Utils.UI {
	public partial class CollectionEditorFormBase {
	}
}
namespace DevExpress.Utils.UI {
	public partial class ObjectEditor : System.Windows.Forms.Form {
		public ObjectEditor() { }
		public ObjectEditor(string arg0) { }
		public object EditValue { get; set; }
	}
}
