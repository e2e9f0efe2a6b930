/*
 * Designer model over a series label that reads visibility, colors and text pattern directly from
 * the label and sends every write through SetProperty by property name. It owns a border child
 * model, which Update rebuilds and places in Children ahead of whatever the base adds. The
 * constructor calls Update, so the border model exists as soon as the object does.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.Drawing;
	using DevExpress.Utils;
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(SeriesLabelBase))]
	public abstract partial class SeriesLabelBaseModel : ChartElementModel {
		BorderBaseModel borderModel;
		protected SeriesLabelBase SeriesLabel { get { return (SeriesLabelBase)ChartElement; } }
		public DefaultBoolean LabelsVisibility {
			get { return SeriesLabel.LabelsVisibility; }
			set { SetProperty("LabelsVisibility", value); }
		}
		public Color TextColor {
			get { return SeriesLabel.TextColor; }
			set { SetProperty("TextColor", value); }
		}
		public Color BackColor {
			get { return SeriesLabel.BackColor; }
			set { SetProperty("BackColor", value); }
		}
		public string TextPattern {
			get { return SeriesLabel.TextPattern; }
			set { SetProperty("TextPattern", value); }
		}
		public BorderBaseModel Border { get { return borderModel; } }
		/// <summary>
		/// Every label appears as "Label" in the chart tree, whatever its concrete type.
		/// </summary>
		protected internal override string ChartTreeText { get { return "Label"; } }
		protected internal SeriesLabelBaseModel(object seriesLabel, CustomModelProvider customModelProvider)
			: base(seriesLabel, customModelProvider) {
			Update();
		}
		internal override void AddChildren() {
			if (borderModel != null)
				Children.Add(borderModel);
			base.AddChildren();
		}
		internal override void Update() {
			borderModel = CreateModelItem<BorderBaseModel>(SeriesLabel.Border);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
