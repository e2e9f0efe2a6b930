/*
 * Edits the panes in which a 2D axis is shown. CreateForm finds the axis either as the edited
 * instance or wrapped in a FakeComponent. It passes the dictionary held in Value, together with
 * the axis's chart, to an AxisVisibilityInPanesForm. Changing and Changed raise the notifications
 * on that axis, so the field must be set by CreateForm before they run.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class AxisVisibilityInPanesEditor : ChartEditorBase {
		Axis2D axis;

		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionAxisVisibility); } }

		protected override Form CreateForm() {
			object obj = Instance;
			axis = obj as Axis2D;
			if(axis == null) {
				FakeComponent fakeComponent = obj as FakeComponent;
				if(fakeComponent == null) return null;
				axis = fakeComponent.Object as Axis2D;
				if(axis == null) return null;
			}
			Chart chart = axis.ChartContainer.Chart;
			AxisVisibilityInPanesForm form = new AxisVisibilityInPanesForm((IDictionary)Value, chart);
			form.LookAndFeel.ParentLookAndFeel = chart.Container.RenderProvider.LookAndFeel;
			return form;
		}
		protected override void Changing() {
			axis.RaiseControlChanging();
		}
		protected override void Changed() {
			axis.RaiseControlChanged();
		}
	}
}
