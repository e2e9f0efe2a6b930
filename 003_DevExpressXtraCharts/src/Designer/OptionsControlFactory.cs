/*
 * Maps designer model types to the options editor controls that edit them, building a fresh,
 * ready-to-host control on each request. The constructor fills a private dictionary that maps each
 * exact model Type to a creation delegate. Each delegate constructs its control and passes it
 * through TuneUpOptionsControl before returning it. Callers pass CreateOptionsControl the runtime
 * Type of the selected model and get back either a new control or null when that type has no
 * entry. The table is filled once and only read afterwards, so the factory holds no per-call state
 * and never caches or reuses a created control.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    /// <summary>
    /// Lookup uses exact Type equality, not inheritance. A model class derived from a listed one,
    /// but not listed itself, gets null. Every concrete model type that needs an editor must
    /// therefore have its own entry here.
    /// </summary>
    public class OptionsControlFactory {
        /// <summary>
        /// Stores one delegate per model type rather than one control instance, so every request
        /// yields a new control. A single stored Windows Forms control could sit in only one parent
        /// container at a time.
        /// </summary>
        readonly Dictionary<Type, Func<ElementsOptionsControlBase>> optionsControlFactory = new Dictionary<Type, Func<ElementsOptionsControlBase>>();
        /// <summary>
        /// Registration uses Dictionary.Add, which throws ArgumentException on a repeated key.
        /// Listing the same model type twice therefore makes the constructor fail instead of
        /// silently replacing the earlier entry. The order of the entries has no effect on lookup.
        /// </summary>
        public OptionsControlFactory() {
            // Every entry follows the same three steps: create the control, pass it to
            // TuneUpOptionsControl, then return it as ElementsOptionsControlBase. An entry that
            // skipped the middle step would hand out a control that is neither docked to fill its
            // host nor put through LocalizeEditorLabels.
            optionsControlFactory.Add(typeof(AxisXModel), () => { var optionsControl = new AxisOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(AxisYModel), () => { var optionsControl = new AxisOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(PolarAxisXModel), () => { var optionsControl = new PolarAxisOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RadarAxisXModel), () => { var optionsControl = new RadarAxisXOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RadarAxisYModel), () => { var optionsControl = new RadarAxisYOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // The secondary axes reuse AxisOptionsControl, the same editor as AxisXModel,
            // AxisYModel and the Gantt X axis below. A change to that control therefore reaches
            // all five model types.
            optionsControlFactory.Add(typeof(SecondaryAxisXModel), () => { var optionsControl = new AxisOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SecondaryAxisYModel), () => { var optionsControl = new AxisOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // Both 3D axis models share Axis3DOptionsControl, which is a different class from the
            // 2D axis editors.
            optionsControlFactory.Add(typeof(AxisX3DModel), () => { var optionsControl = new Axis3DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(AxisY3DModel), () => { var optionsControl = new Axis3DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(GanttAxisXModel), () => { var optionsControl = new AxisOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // All four SwiftPlot axis models, primary and secondary, map to Axis2DOptionsControl
            // rather than AxisOptionsControl.
            optionsControlFactory.Add(typeof(SwiftPlotDiagramAxisXModel), () => { var optionsControl = new Axis2DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SwiftPlotDiagramAxisYModel), () => { var optionsControl = new Axis2DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SwiftPlotDiagramSecondaryAxisXModel), () => { var optionsControl = new Axis2DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SwiftPlotDiagramSecondaryAxisYModel), () => { var optionsControl = new Axis2DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // Chart-level and diagram entries start here. Each diagram model type needs its own
            // key even where two types share an editor class.
            optionsControlFactory.Add(typeof(ChartModel), () => { var optionsControl = new ChartOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(LegendModel), () => { var optionsControl = new LegendOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(XYDiagramModel), () => { var optionsControl = new XYDiagramOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SimpleDiagramModel), () => { var optionsControl = new SimpleDiagramOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SimpleDiagram3DModel), () => { var optionsControl = new SimpleDiagram3DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(XYDiagram3DModel), () => { var optionsControl = new XYDiagram3DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // FunnelDiagram3DModel has no editor of its own. It opens the same
            // SimpleDiagram3DOptionsControl as SimpleDiagram3DModel.
            optionsControlFactory.Add(typeof(FunnelDiagram3DModel), () => { var optionsControl = new SimpleDiagram3DOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RadarDiagramModel), () => { var optionsControl = new RadarDiagramOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // PolarDiagramModel reuses RadarDiagramOptionsControl, just as RadarDiagramModel does.
            optionsControlFactory.Add(typeof(PolarDiagramModel), () => { var optionsControl = new RadarDiagramOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SwiftPlotDiagramModel), () => { var optionsControl = new SwiftPlotOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(GanttDiagramModel), () => { var optionsControl = new GanttDiagramOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // The default pane and additional panes both open PaneOptionsControl. Two keys are
            // required because exact-type matching would not carry one entry over to the other
            // type.
            optionsControlFactory.Add(typeof(XYDiagramDefaultPaneModel), () => { var optionsControl = new PaneOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(XYDiagramPaneModel), () => { var optionsControl = new PaneOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // SeriesModel and SeriesBaseModel are separate keys with separate controls. An object
            // whose runtime type is SeriesModel always gets SeriesOptionsControl, never the
            // SeriesBaseModel editor.
            optionsControlFactory.Add(typeof(SeriesModel), () => { var optionsControl = new SeriesOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SeriesBaseModel), () => { var optionsControl = new SeriesBaseOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(ImageAnnotationModel), () => { var optionsControl = new ImageAnnotationOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(TextAnnotationModel), () => { var optionsControl = new TextAnnotationOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(FibonacciIndicatorModel), () => { var optionsControl = new FibonacciIndicatorOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // Five moving-average model types share MovingAverageOptionsControl: exponential,
            // simple, triangular, weighted, and TripleExponentialMovingAverageTemaModel.
            // TripleExponentialMovingAverageTrixModel is not among them and gets its own control
            // further down.
            optionsControlFactory.Add(typeof(ExponentialMovingAverageModel), () => { var optionsControl = new MovingAverageOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SimpleMovingAverageModel), () => { var optionsControl = new MovingAverageOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(TriangularMovingAverageModel), () => { var optionsControl = new MovingAverageOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(WeightedMovingAverageModel), () => { var optionsControl = new MovingAverageOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(TripleExponentialMovingAverageTemaModel), () => { var optionsControl = new MovingAverageOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RegressionLineModel), () => { var optionsControl = new RegressionLineOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(TrendLineModel), () => { var optionsControl = new TrendLineOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(ConstantLineModel), () => { var optionsControl = new ConstantLineOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(ScaleBreakModel), () => { var optionsControl = new ScaleBreakOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StripModel), () => { var optionsControl = new StripOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // ChartTitleModel and SeriesTitleModel use distinct controls, so edits to one title
            // editor leave the other unaffected.
            optionsControlFactory.Add(typeof(ChartTitleModel), () => { var optionsControl = new ChartTitleOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(SeriesTitleModel), () => { var optionsControl = new SeriesTitleOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });

            // Series label entries start here, and label types map many-to-one onto editors.
            // SideBySideBarSeriesLabelModel uses BarSeriesLabelOptionsControl, while stacked and
            // full-stacked bar labels share StackedBarSeriesLabelOptionsControl.
            optionsControlFactory.Add(typeof(SideBySideBarSeriesLabelModel), () => { var optionsControl = new BarSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StackedBarSeriesLabelModel), () => { var optionsControl = new StackedBarSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(FullStackedBarSeriesLabelModel), () => { var optionsControl = new StackedBarSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // The 3D bar labels follow the same split. Plain ones use
            // Bar3DSeriesLabelOptionsControl, and stacked and full-stacked ones share
            // StackedBar3DSeriesLabelOptionsControl.
            optionsControlFactory.Add(typeof(Bar3DSeriesLabelModel), () => { var optionsControl = new Bar3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StackedBar3DSeriesLabelModel), () => { var optionsControl = new StackedBar3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(FullStackedBar3DSeriesLabelModel), () => { var optionsControl = new StackedBar3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // PointSeriesLabelOptionsControl also serves StackedLineSeriesLabelModel and
            // RadarPointSeriesLabelModel below, so a change to it reaches three label types.
            optionsControlFactory.Add(typeof(PointSeriesLabelModel), () => { var optionsControl = new PointSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(BubbleSeriesLabelModel), () => { var optionsControl = new BubbleSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StackedLineSeriesLabelModel), () => { var optionsControl = new PointSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(Line3DSeriesLabelModel), () => { var optionsControl = new Line3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StackedLine3DSeriesLabelModel), () => { var optionsControl = new Line3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(FullStackedAreaSeriesLabelModel), () => { var optionsControl = new FullStackedAreaSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // Area3DSeriesLabelModel reuses Line3DSeriesLabelOptionsControl, as do the Line3D and
            // StackedLine3D labels. The stacked and full-stacked 3D area labels that follow use
            // StackedArea3DSeriesLabelOptionsControl instead.
            optionsControlFactory.Add(typeof(Area3DSeriesLabelModel), () => { var optionsControl = new Line3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StackedArea3DSeriesLabelModel), () => { var optionsControl = new StackedArea3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(FullStackedArea3DSeriesLabelModel), () => { var optionsControl = new StackedArea3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RangeBarSeriesLabelModel), () => { var optionsControl = new RangeBarSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RangeAreaSeriesLabelModel), () => { var optionsControl = new RangeAreaSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // Radar range area labels share the 2D RangeAreaSeriesLabelOptionsControl, while the
            // 3D range area label gets its own control on the next entry.
            optionsControlFactory.Add(typeof(RadarRangeAreaSeriesLabelModel), () => { var optionsControl = new RangeAreaSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RangeArea3DSeriesLabelModel), () => { var optionsControl = new RangeArea3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // Pie, doughnut and nested doughnut labels share PieSeriesLabelOptionsControl. The 3D
            // pie and 3D doughnut labels share Pie3DSeriesLabelOptionsControl.
            optionsControlFactory.Add(typeof(PieSeriesLabelModel), () => { var optionsControl = new PieSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(DoughnutSeriesLabelModel), () => { var optionsControl = new PieSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(NestedDoughnutSeriesLabelModel), () => { var optionsControl = new PieSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(Pie3DSeriesLabelModel), () => { var optionsControl = new Pie3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(Doughnut3DSeriesLabelModel), () => { var optionsControl = new Pie3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // The 2D and 3D funnel labels map to two different controls, unlike the pie and
            // doughnut pairs above.
            optionsControlFactory.Add(typeof(FunnelSeriesLabelModel), () => { var optionsControl = new FunnelSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(Funnel3DSeriesLabelModel), () => { var optionsControl = new Funnel3DSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RadarPointSeriesLabelModel), () => { var optionsControl = new PointSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StockSeriesLabelModel), () => { var optionsControl = new StockSeriesLabelOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });

            // Financial and statistical indicator entries start here. Each model type in this
            // group has a control class of its own, with no sharing between types.
            optionsControlFactory.Add(typeof(AverageTrueRangeModel), () => { var optionsControl = new AverageTrueRangeOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(ChaikinsVolatilityModel), () => { var optionsControl = new ChaikinsVolatilityOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(CommodityChannelIndexModel), () => { var optionsControl = new CommodityChannelIndexOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(DetrendedPriceOscillatorModel), () => { var optionsControl = new DetrendedPriceOscillatorOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(MassIndexModel), () => { var optionsControl = new MassIndexOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(MovingAverageConvergenceDivergenceModel), () => { var optionsControl = new MovingAverageConvergenceDivergenceOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RateOfChangeModel), () => { var optionsControl = new RateOfChangeOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(RelativeStrengthIndexModel), () => { var optionsControl = new RelativeStrengthIndexOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StandardDeviationModel), () => { var optionsControl = new StandardDeviationOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(TripleExponentialMovingAverageTrixModel), () => { var optionsControl = new TripleExponentialMovingAverageTrixOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(WilliamsRModel), () => { var optionsControl = new WilliamsROptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // BollingerBandsModel maps to BollingerBandsIndicatorOptions. Because the lambda
            // returns it as ElementsOptionsControlBase, that class must convert implicitly to the
            // base type like every other entry, or the constructor would not compile.
            optionsControlFactory.Add(typeof(BollingerBandsModel), () => { var optionsControl = new BollingerBandsIndicatorOptions(); TuneUpOptionsControl(optionsControl); return optionsControl; });

            // The median, typical and weighted-close price models each have a dedicated editor.
            optionsControlFactory.Add(typeof(MedianPriceModel), () => { var optionsControl = new MedianPriceOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(TypicalPriceModel), () => { var optionsControl = new TypicalPriceOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(WeightedCloseModel), () => { var optionsControl = new WeightedCloseOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            // The five error bar model types each get a dedicated control.
            // FixedValueErrorBarsModel maps to FixedErrorBarsOptionsControl even though the names
            // differ.
            optionsControlFactory.Add(typeof(FixedValueErrorBarsModel), () => { var optionsControl = new FixedErrorBarsOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(PercentageErrorBarsModel), () => { var optionsControl = new PercentageErrorBarsOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StandardDeviationErrorBarsModel), () => { var optionsControl = new StandardDeviationErrorBarsOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(StandardErrorBarsModel), () => { var optionsControl = new StandardErrorBarsOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
            optionsControlFactory.Add(typeof(DataSourceBasedErrorBarsModel), () => { var optionsControl = new DataSourceBasedErrorBarsOptionsControl(); TuneUpOptionsControl(optionsControl); return optionsControl; });
        }
        /// <summary>
        /// Shared final step that runs inside every creation delegate before the control leaves the
        /// factory. It changes the control passed in and returns nothing.
        /// </summary>
        void TuneUpOptionsControl(ElementsOptionsControlBase optionsControl) {
            // DockStyle.Fill makes the control cover whatever client area its future container
            // leaves after other docked siblings, and resize along with it. Callers therefore do
            // not need to set its size or position.
            optionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // LocalizeEditorLabels runs here on every created control, after docking. Each control
            // a caller receives has already had it called once.
            optionsControl.LocalizeEditorLabels();
        }
        /// <summary>
        /// Returns a new, tuned control for exactly the given type, or null when that type is not
        /// mapped, so callers must check for null. For example, typeof(PolarDiagramModel) yields a
        /// new RadarDiagramOptionsControl, while typeof(string) yields null. A null argument makes
        /// ContainsKey throw ArgumentNullException instead of returning null. The factory keeps no
        /// reference to the returned control, so adding it to a container and disposing it are left
        /// to the caller.
        /// </summary>
        public ElementsOptionsControlBase CreateOptionsControl(Type type) {
            // Checks the key before using the indexer, so the indexer never throws
            // KeyNotFoundException. An unmapped type constructs nothing, and a mapped type runs
            // its delegate once per call.
            if (optionsControlFactory.ContainsKey(type))
                return optionsControlFactory[type]();
            else
                return null;
        }
    }
}
