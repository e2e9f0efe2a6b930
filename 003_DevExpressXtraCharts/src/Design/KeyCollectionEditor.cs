/*
 * A collection editor for key lists that offers string, int, double and DateTime item types. When
 * a new item is requested, it asks for the value in a modal ObjectEditor dialog. That dialog is
 * shown through the editor service found in the provider saved when the collection form is
 * created. CreateCollectionForm must therefore run before CreateInstance, or no dialog appears and
 * no item is made.
 */
using System;
using System.Collections;
using System.Windows.Forms.Design;
using DevExpress.Utils.UI;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.Utils.Serializing;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Win;
using System.Windows.Forms;
using DevExpress.Utils.Editors;
namespace DevExpress.XtraCharts.Design {
    public class KeyCollectionEditor : CollectionEditor {
        IServiceProvider provider;
        Type[] types;
        IWindowsFormsEditorService edSvc;
        Type lastType = typeof(string);

        public KeyCollectionEditor(Type type)
            : base(type) {
            types = new Type[] { typeof(string), typeof(int), typeof(double), typeof(DateTime) };
        }

        protected override Type[] CreateNewItemTypes() {
            return types;
        }

        protected override Type CreateCollectionItemType() {
            return typeof(string);
        }

        protected override object CreateInstance(Type itemType) {
            // Stays null when there is no provider or service, when the dialog is cancelled, or
            // when it throws, since exceptions are swallowed.
            object instance = null;
            if (provider != null) {
                edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null) {
                    try {
                        ObjectEditor objectEditor = new ObjectEditor("");
                        if (edSvc.ShowDialog(objectEditor) == DialogResult.OK) {
                            instance = objectEditor.EditValue;
                        }
                    }
                    catch { }
                }
            }
            return instance;
        }

        protected override IList GetObjectsFromInstance(object instance) {
            IList objectsFromInstance = base.GetObjectsFromInstance(instance);
            // An empty list, or one whose first element is null (as after a cancelled dialog), is
            // returned as null rather than passed on.
            if (objectsFromInstance == null || objectsFromInstance.Count == 0 || objectsFromInstance[0] == null)
                return null;
            return objectsFromInstance;
        }

        protected override CollectionEditorFormBase CreateCollectionForm(IServiceProvider serviceProvider) {
            // Saved for CreateInstance, which looks up the dialog service from it.
            provider = serviceProvider;
            return base.CreateCollectionForm(serviceProvider);
        }

    }
}
