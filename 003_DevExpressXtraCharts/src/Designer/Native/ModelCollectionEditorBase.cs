/*
 * Adapts ChartEditorBase to collection models: CreateForm() casts Value to
 * ChartCollectionBaseModel, gets the matching form from the subclass, and parents its look and
 * feel to the owning chart's render provider. It then initializes the form with that chart.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraCharts.Designer.Native {
	public abstract class ModelCollectionEditorBase : XtraCharts.Design.ChartEditorBase {
		protected abstract DesignerCollectionEditorForm CreateForm(ChartCollectionBaseModel collection);

		/// <summary>
		/// With no host transaction, Changing and Changed never run for these editors.
		/// </summary>
		protected override bool ShouldCreateTransaction { get { return false; } }
		protected override Form CreateForm() {
			ChartCollectionBaseModel model = (ChartCollectionBaseModel)Value;
			Chart chart = ((IOwnedElement)model.ChartCollection).ChartContainer.Chart;
			DesignerCollectionEditorForm form = CreateForm(model);
			form.LookAndFeel.ParentLookAndFeel = (UserLookAndFeel)(object)chart.Container.RenderProvider.LookAndFeel;
			form.Initialize(chart);
			return form;
		}
	}
}
