/*
 * Event data for designer hooks: one lets handlers replace an element model's property
 * descriptors, one lets them cancel highlighting, and the selecting variant adds tab visibility
 * flags and a custom options control.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.XtraCharts.Designer {
    public class PropertyDescriptorsCustomizingEventArgs : EventArgs {
        readonly ChartElementModel elementModel;
        PropertyDescriptorCollection properties;
        /// <summary>
        /// Settable so a handler can swap in a filtered or extended collection, while the element
        /// model stays fixed.
        /// </summary>
        public PropertyDescriptorCollection Properties { get { return properties; } set { properties = value; } }
        public ChartElementModel ElementModel { get { return elementModel; } }
        internal PropertyDescriptorsCustomizingEventArgs(ChartElementModel elementModel, PropertyDescriptorCollection properties) {
            this.elementModel = elementModel;
            this.properties = properties;
        }
    }

    public class ChartElementHighlightingEventArgs : EventArgs {
        readonly ChartElementModel elementModel;
        bool cancel;
        public ChartElementModel ElementModel { get { return elementModel; } }
        public bool Cancel { get { return cancel; } set { cancel = value; } }
        public ChartElementHighlightingEventArgs(ChartElementModel elementModel) {
            this.elementModel = elementModel;
        }
    }

    public class ChartElementSelectingEventArgs : ChartElementHighlightingEventArgs {
        /// <summary>
        /// As auto-properties these flags start false and the custom control starts null until
        /// someone sets them; Cancel and the element model come from the base class.
        /// </summary>
        public bool ShowOptionsTab { get; set; }
        public bool ShowDataTab { get; set; }
        public bool ShowPropertiesTab { get; set; }
        public CustomOptionsControl CustomOptionsControl { get; set; }
        public ChartElementSelectingEventArgs(ChartElementModel elementModel)
            : base(elementModel) {
        }
    }
}
