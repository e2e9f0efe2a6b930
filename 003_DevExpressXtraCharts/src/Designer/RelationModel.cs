/*
 * Designer models for a relation between two series points and for task links built on it.
 * RelationModel wraps the parent point once at construction but rebuilds the child wrapper on
 * every Update, then rebuilds its child models. RelationSeriesPointModel is a plain wrapper that
 * exposes a point's argument and first two values as strings.
 */
using System;
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer {
	[Native.ModelOf(typeof(Relation))]
	public class RelationModel : ChartElementModel {
		readonly RelationSeriesPointModel parentPointModel;
		RelationSeriesPointModel childPointModel;

		protected Relation Relation { get { return (Relation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Relation.ChildPoint")]
		public RelationSeriesPointModel ChildPoint { get { return childPointModel; } set { SetProperty("ChildPoint", value != null ? value.SeriesPointModel : null); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Relation.ParentPoint")]
		public RelationSeriesPointModel ParentPoint { get { return parentPointModel; } }

		protected internal RelationModel(Relation relation, CustomModelProvider customModelProvider)
			: base(relation, customModelProvider) {
			// Set before Update runs, because the parent wrapper is built only here and is
			// readonly.
			parentPointModel = new RelationSeriesPointModel(relation.ParentPoint);
			Update();
		}

        internal override void Update() {
			// Rebuilt first so the wrapper matches the relation's current child point before the
			// child models are redone.
			childPointModel = new RelationSeriesPointModel(Relation.ChildPoint);
			ClearChildren();
			AddChildren();
			base.Update();
        }
	}

	[Native.ModelOf(typeof(TaskLink))]
	[TypeConverter(typeof(TaskLink.TaskLinkTypeConverter))]
	public class TaskLinkModel : RelationModel {
		protected TaskLink TaskLink { get { return (TaskLink)Relation; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLink.LinkType")]
		public TaskLinkType LinkType { get { return TaskLink.LinkType; } set { SetProperty("LinkType", value); } }

		protected internal TaskLinkModel(TaskLink taskLink, CustomModelProvider customModelProvider)
			: base(taskLink, customModelProvider) {
		}
	}

	public class RelationSeriesPointModel {
		readonly SeriesPoint innerPoint;

		[Browsable(false)]
		public SeriesPoint SeriesPointModel { get { return innerPoint; } }
		public String Argument { get { return innerPoint.Argument; } }
		public String Value1 { get { return innerPoint.GetValueString(0); } }
		public String Value2 { get { return innerPoint.GetValueString(1); } }

		protected internal RelationSeriesPointModel(SeriesPoint seriesPoint) {
			innerPoint = seriesPoint;
		}

		public override string ToString() {
			return innerPoint.ToString();
		}
	}
}
