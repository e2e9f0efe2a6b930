/*
 * Designer models for the error bar indicator family. An abstract base holds the two Appearance
 * settings every error bar kind shares, Direction and EndStyle. Four sealed-by-use subclasses add
 * the numbers for their own kind (none, a multiplier, a percent, or fixed positive and negative
 * errors). Each class reads through a private property that casts Indicator to its own indicator
 * type, and each class writes through SetProperty by property name.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(ErrorBars))]
    public abstract class ErrorBarsModel : IndicatorModel {
        /// <summary>
        /// Private typed view of Indicator, so the shared getters avoid repeating the cast.
        /// </summary>
        ErrorBars ErrorBars {
            get { return (ErrorBars)Indicator; }
        }
        /// <summary>
        /// Direction and EndStyle are inherited by all four subclasses below, so a change here
        /// affects every error bar model.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ErrorBars.Direction"),
        PropertyForOptions("Appearance"),
        LocalizableCategory(DesignerCategories.Appearance)
        ]
        public ErrorBarDirection Direction { get { return ErrorBars.Direction; } set { SetProperty("Direction", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ErrorBars.EndStyle"),
        PropertyForOptions("Appearance"),
        LocalizableCategory(DesignerCategories.Appearance)
        ]
        public ErrorBarEndStyle EndStyle { get { return ErrorBars.EndStyle; } set { SetProperty("EndStyle", value); } }
        /// <summary>
        /// Abstract type with a protected internal constructor; only the subclasses here or
        /// same-assembly code build it.
        /// </summary>
        protected internal ErrorBarsModel(ErrorBars indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
    /// <summary>
    /// Adds nothing to the base: standard error bars expose only Direction and EndStyle in the
    /// designer.
    /// </summary>
    [ModelOf(typeof(StandardErrorBars))]
    public class StandardErrorBarsModel : ErrorBarsModel {
        protected internal StandardErrorBarsModel(StandardErrorBars indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
    [ModelOf(typeof(StandardDeviationErrorBars))]
    public class StandardDeviationErrorBarsModel : ErrorBarsModel {
        /// <summary>
        /// Casts to the subclass type; a mismatched indicator makes each Multiplier read throw
        /// InvalidCastException.
        /// </summary>
        StandardDeviationErrorBars StandardDeviationErrorBars {
            get { return (StandardDeviationErrorBars)Indicator; }
        }
        /// <summary>
        /// The multiplier is a double and is sent to SetProperty with no range check in the model.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StandardDeviationErrorBars.Multiplier"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public double Multiplier { get { return StandardDeviationErrorBars.Multiplier; } set { SetProperty("Multiplier", value); } }
        protected internal StandardDeviationErrorBarsModel(StandardDeviationErrorBars indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
    [ModelOf(typeof(PercentageErrorBars))]
    public class PercentageErrorBarsModel : ErrorBarsModel {
        /// <summary>
        /// Private typed view of Indicator for the Percent getter.
        /// </summary>
        PercentageErrorBars PercentageErrorBars {
            get { return (PercentageErrorBars)Indicator; }
        }
        /// <summary>
        /// Percent is forwarded as given; the model imposes no bound on it.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PercentageErrorBars.Percent"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public double Percent { get { return PercentageErrorBars.Percent; } set { SetProperty("Percent", value); } }
        protected internal PercentageErrorBarsModel(PercentageErrorBars indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
    [ModelOf(typeof(FixedValueErrorBars))]
    public class FixedValueErrorBarsModel : ErrorBarsModel {
        /// <summary>
        /// Private typed view of Indicator shared by both error getters.
        /// </summary>
        FixedValueErrorBars FixedValueErrorBars {
            get { return (FixedValueErrorBars)Indicator; }
        }
        /// <summary>
        /// The negative and positive errors are separate settings, so bars may be asymmetric; each
        /// is written independently through SetProperty.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FixedValueErrorBars.NegativeError"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public double NegativeError { get { return FixedValueErrorBars.NegativeError; } set { SetProperty("NegativeError", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FixedValueErrorBars.PositiveError"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public double PositiveError { get { return FixedValueErrorBars.PositiveError; } set { SetProperty("PositiveError", value); } }
        /// <summary>
        /// Passes the FixedValueErrorBars indicator up to ErrorBarsModel unchanged.
        /// </summary>
        protected internal FixedValueErrorBarsModel(FixedValueErrorBars indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
