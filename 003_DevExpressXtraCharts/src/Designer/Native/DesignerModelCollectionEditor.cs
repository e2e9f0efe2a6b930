/*
 * Collection editor for model collections in the chart designer. EditValue records the command
 * manager and the edited collection model from the context, then runs the base editor.
 * CreateInstance relies on those fields: it wraps a new chart element in a model bound to the same
 * command manager and adds that model to the recorded collection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraCharts.Native;
using DevExpress.Charts.Native;
using DevExpress.Utils.UI;

namespace DevExpress.XtraCharts.Designer.Native {
    public class DesignerModelCollectionEditor : DevExpress.Utils.UI.CollectionEditor {
        CommandManager commandManager;
        ChartCollectionBaseModel collection;

        public DesignerModelCollectionEditor(Type type)
            : base(type) {
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            ChartElementModel instance = context.Instance as ChartElementModel;
            // When the instance is not a model, the fields keep their earlier values and the base
            // editor still runs.
            if (instance == null)
                ChartDebug.Fail("Instance of ChartElementModel class expected.");
            else {
                commandManager = instance.CommandManager;
                collection = context.PropertyDescriptor.GetValue(instance) as ChartCollectionBaseModel;
            }
            return base.EditValue(context, provider, value);
        }
        /// <summary>
        /// The item type must subclass ChartElementModel and carry ModelOf. The chart element is
        /// built from that attribute's type through its parameterless constructor. The model is
        /// then built from the element and given the command manager.
        /// </summary>
        protected override object CreateInstance(Type itemType) {
            ChartElementModel instance = null;
            if (!itemType.IsSubclassOf(typeof(ChartElementModel))) {
                ChartDebug.Fail("Subclass of the ChartElementModel expected.");
                return null;
            }
            ModelOfAttribute modelOf = DevExpress.XtraCharts.Native.ReflectionHelper.GetAttribute<ModelOfAttribute>(itemType, false);
            if (modelOf == null) {
                ChartDebug.Fail("ModelOf attribute not found.");
                return null;
            }
            object chartElement = Activator.CreateInstance(modelOf.ChartElementType);
            try {
                // The model's constructor may be non-public; it receives the new element and null
                // as its second argument.
                instance = (ChartElementModel)Activator.CreateInstance(itemType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { chartElement, null }, null);
                instance.InitializeCommandManager(commandManager);
            }
            catch {
                MessageBox.Show(ChartDesignerLocalizer.GetString(ChartDesignerStringId.CollectionEditor_ImpossibleToCreateInstanceMessage));
                return null;
            }
            // The model is added to the collection model at the moment it is created.
            collection.AddNewElement(instance);
            return instance;
        }
    }
}
