/*
 * Drop-down editor that lists a none item and then one model for every concrete colorizer type
 * found by reflection in the assembly that defines ChartPaletteColorizerBase. Each model wraps a
 * new colorizer instance and shares the series model's command manager. A click closes the
 * drop-down, and the selection decides the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms.Design;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
using System.Reflection;

namespace DevExpress.XtraCharts.Designer.Native {
    public class ColorizerUITypeEditor : UITypeEditor {
        /// <summary>
        /// Kept between EditValue and the click handler so that a click can close the open
        /// drop-down.
        /// </summary>
        IWindowsFormsEditorService editorService;

        void listBox_Click(object sender, EventArgs e) {
            editorService.CloseDropDown();
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.DropDown;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            this.editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            SeriesBaseModel seriesModel = context.Instance as SeriesBaseModel;
            if (seriesModel == null) {
                ChartDebug.Fail("SeriesBaseModel expected.");
                return value;
            }
            IEnumerable<Type> colorizers = Assembly.GetAssembly(typeof(ChartPaletteColorizerBase)).GetTypes().Where(t => t.IsSubclassOf(typeof(ChartPaletteColorizerBase)) && !t.IsAbstract);

            ListBoxControl listBox = new ListBoxControl();
            listBox.Click += new EventHandler(listBox_Click);

            CommandManager commandManager = seriesModel.CommandManager;

            // The none item sits at index 0, and choosing it makes EditValue return null.
            listBox.Items.Add(ChartDesignerLocalizer.GetString(ChartDesignerStringId.UITypeEditor_NoneItem));
            foreach (Type t in colorizers) {
                object obj = Activator.CreateInstance(t);
                ChartColorizerBaseModel model = ModelHelper.GetModel<ChartColorizerBaseModel>(obj, null);
                model.InitializeCommandManager(commandManager);
                int index = listBox.Items.Add(model);
                // Preselects the entry whose model type equals the current value's type.
                if (value != null && model.GetType() == value.GetType())
                    listBox.SelectedIndex = index;
            }
            editorService.DropDownControl(listBox);
            // Example: if the value is a model of type A and A stays selected, the existing value
            // object is returned, not the new instance. Picking another type returns the newly
            // built model.
            return (listBox.SelectedIndex != 0) ? ((value != null && listBox.SelectedItem.GetType() == value.GetType()) ? value : listBox.SelectedItem) : null;
        }
    }
}
