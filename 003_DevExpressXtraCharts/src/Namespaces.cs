// Namespaces of the Wizard assembly that files of this part import but whose types are not in this part.
namespace DevExpress.XtraCharts.Designer.Native.Localization { }
namespace DevExpress.XtraCharts.Designer.Native.Service { }
namespace DevExpress.XtraCharts.Designer.Native.Utils.UI.Elements { }
namespace DevExpress.XtraCharts.Designer.NativeWrappers { }
namespace DevExpress.XtraCharts.Wizard.Designer { }
namespace DevExpress.XtraCharts.Wizard.Localization { }
namespace DevExpress.XtraCharts.Wizard.Models { }
