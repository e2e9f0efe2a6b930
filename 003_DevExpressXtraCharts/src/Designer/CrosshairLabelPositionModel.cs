/*
 * Exposes crosshair label position settings to the chart designer through model objects that wrap
 * a CrosshairLabelPosition. Getters read straight from the wrapped element, while setters pass the
 * property name and new value to SetProperty instead of writing the element. The abstract base
 * holds the shared offsets. Each subclass hides LabelPosition with a narrower cast. The free
 * position model also caches the designer model of its dock target, which Update refreshes from
 * the owning ChartModel.
 */
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraPrinting.Native;
namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(LocalizableObjectConverter))]
	[ModelOf(typeof(CrosshairLabelPosition))]
	public abstract class CrosshairLabelPositionModel : ChartElementModel {
		/// <summary>
		/// Casts the generic ChartElement to the position type, so a wrapped element of any other
		/// type throws InvalidCastException on first access.
		/// </summary>
		protected CrosshairLabelPosition LabelPosition { 
			get { return (CrosshairLabelPosition)ChartElement; }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairLabelPosition.OffsetX"),
		PropertyForOptions
		]
		public int OffsetX {
			get { return LabelPosition.OffsetX;	}
			set { SetProperty("OffsetX", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairLabelPosition.OffsetY"),
		PropertyForOptions
		]
		public int OffsetY {
			get { return LabelPosition.OffsetY; }
			set { SetProperty("OffsetY", value); }
		}
		protected internal CrosshairLabelPositionModel(CrosshairLabelPosition labelPosition, CustomModelProvider customModelProvider) : base(labelPosition, customModelProvider) { }
	}
	[ModelOf(typeof(CrosshairMousePosition)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairMousePosition"),
	TypeConverter(typeof(DevExpress.XtraCharts.Design.CrosshairMousePositionTypeConverter))]
	public class CrosshairMousePositionModel : CrosshairLabelPositionModel {
		/// <summary>
		/// Hides the base property with the same instance cast one step further, so members here
		/// see CrosshairMousePosition without repeating casts.
		/// </summary>
		protected new CrosshairMousePosition LabelPosition {
			get { return (CrosshairMousePosition) base.LabelPosition; }
		}
		protected internal CrosshairMousePositionModel(CrosshairMousePosition seriesLabel, CustomModelProvider customModelProvider) : base(seriesLabel, customModelProvider) { }
	}
	[
	TypeConverter(typeof(DevExpress.XtraCharts.Design.CrosshairFreePositionTypeConverter)),
	ModelOf(typeof(CrosshairFreePosition)), 
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairFreePosition")
	]
	public class CrosshairFreePositionModel : CrosshairLabelPositionModel {
		/// <summary>
		/// Holds the designer model for LabelPosition.DockTarget as cached by Update. It stays null
		/// until Update runs while a ChartModel ancestor exists.
		/// </summary>
		ChartElementModel dockTargetModel;
		protected new CrosshairFreePosition LabelPosition {
			get { return (CrosshairFreePosition)base.LabelPosition; }
		}
		[
		PropertyForOptions,
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairFreePosition.DockCorner")
		]
		public DockCorner DockCorner {
			get { return LabelPosition.DockCorner; }
			set { SetProperty("DockCorner", value); }
		}
		[
		EditorAttribute(typeof(DockTargetModelUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		TypeConverter(typeof(DockTargetModelTypeConverter)),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairFreePosition.DockTarget")
		]
		public ChartElementModel DockTarget {
			// Returns the cached model rather than looking it up again, so it reflects the dock
			// target as of the last completed Update.
			get { return dockTargetModel; }
			set { SetProperty("DockTarget", value); }
		}
		protected internal CrosshairFreePositionModel(CrosshairFreePosition seriesLabel, CustomModelProvider customModelProvider) : base(seriesLabel, customModelProvider) {
			// Resolves the dock target immediately; if no ChartModel ancestor is found yet, Update
			// returns early and the field remains null.
			Update();
		}		
		internal override void Update() {
			ChartModel chartModel = FindParent<ChartModel>();
			// Without a ChartModel there is nothing to resolve against, so the children are not
			// rebuilt and base.Update is skipped as well.
			if (chartModel == null)
				return;
			dockTargetModel = chartModel.FindElementModel(LabelPosition.DockTarget);
			// Rebuilds the child models only after dockTargetModel has been refreshed, and the
			// base update runs last.
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
