/*
 * Provides property-grid type pickers for choosing an animation model class for bar, pie, funnel
 * and financial series. Each kind has a control that lists the choices and an editor whose
 * CreateObjectPickerControl builds that control from itself and the current value. The shared
 * generic control fills the list by reflection with the descendants of the model base type found
 * in the wizard assembly. All four controls return false from SupportNoneItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Designer.Native {
    /// <summary>
    /// T is the model base type, and its descendants become the listed choices.
    /// </summary>
    public abstract class GenericModelTypePickerControl<T> : GenericTypePickerControl<T> where T : class {
        protected GenericModelTypePickerControl(GenericTypePickerEditor<T> editor, object editValue) : base(editor, editValue) { }
        /// <summary>
        /// The context is not consulted, so the list depends only on T. For BarAnimationBaseModel
        /// it holds that class's descendants in ReflectionHelper.WizardAssembly.
        /// </summary>
        protected override Type[] GetSupportedTypes(ITypeDescriptorContext context) {
            return ReflectionHelper.GetTypeDescendants(ReflectionHelper.WizardAssembly, typeof(T), new List<Type>());
        }
    }
    public class BarAnimationModelPickerControl : GenericModelTypePickerControl<BarAnimationBaseModel> {
        /// <summary>
        /// Returning false declines the base's none item for the bar model list.
        /// </summary>
        protected internal override bool SupportNoneItem { get { return false; } }
        public BarAnimationModelPickerControl(GenericTypePickerEditor<BarAnimationBaseModel> editor, object editValue) : base(editor, editValue) { }
    }
    public class BarAnimationModelPickerEditor : GenericModelTypePickerEditor<BarAnimationBaseModel> {
        /// <summary>
        /// Pairs this editor with its bar control and passes the current property value on as the
        /// control's edit value.
        /// </summary>
        protected override GenericTypePickerControl<BarAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value) {
            return new BarAnimationModelPickerControl(this, value);
        }
        /// <summary>
        /// A public parameterless constructor lets the editor be created from its type alone.
        /// </summary>
        public BarAnimationModelPickerEditor() { }
    }
    /// <summary>
    /// Pie variant; only the model base type differs from the bar control.
    /// </summary>
    public class PieAnimationModelPickerControl : GenericModelTypePickerControl<PieAnimationBaseModel> {
        protected internal override bool SupportNoneItem { get { return false; } }
        public PieAnimationModelPickerControl(GenericTypePickerEditor<PieAnimationBaseModel> editor, object editValue) : base(editor, editValue) { }
    }
    public class PieAnimationModelPickerEditor : GenericModelTypePickerEditor<PieAnimationBaseModel> {
        /// <summary>
        /// Builds the pie control for this editor and the current value.
        /// </summary>
        protected override GenericTypePickerControl<PieAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value) {
            return new PieAnimationModelPickerControl(this, value);
        }
        public PieAnimationModelPickerEditor() { }
    }
    /// <summary>
    /// Funnel variant, which also returns false for the none item.
    /// </summary>
    public class FunnelAnimationModelPickerControl : GenericModelTypePickerControl<FunnelAnimationBaseModel> {
        protected internal override bool SupportNoneItem { get { return false; } }
        public FunnelAnimationModelPickerControl(GenericTypePickerEditor<FunnelAnimationBaseModel> editor, object editValue) : base(editor, editValue) { }
    }
    public class FunnelAnimationModelPickerEditor : GenericModelTypePickerEditor<FunnelAnimationBaseModel> {
        /// <summary>
        /// Builds the funnel control for this editor and the current value.
        /// </summary>
        protected override GenericTypePickerControl<FunnelAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value) {
            return new FunnelAnimationModelPickerControl(this, value);
        }
        public FunnelAnimationModelPickerEditor() { }
    }
    /// <summary>
    /// Financial variant, which also returns false for the none item.
    /// </summary>
    public class FinancialAnimationModelPickerControl : GenericModelTypePickerControl<FinancialAnimationBaseModel> {
        protected internal override bool SupportNoneItem { get { return false; } }
        public FinancialAnimationModelPickerControl(GenericTypePickerEditor<FinancialAnimationBaseModel> editor, object editValue) : base(editor, editValue) { }
    }
    public class FinancialAnimationModelPickerEditor : GenericModelTypePickerEditor<FinancialAnimationBaseModel> {
        /// <summary>
        /// Builds the financial control for this editor and the current value.
        /// </summary>
        protected override GenericTypePickerControl<FinancialAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value) {
            return new FinancialAnimationModelPickerControl(this, value);
        }
        public FinancialAnimationModelPickerEditor() { }
    }
}
