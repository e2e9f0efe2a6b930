/*
 * Base tab-page control for diagram options in the chart wizard. The control is built empty, and
 * Initialize must then store the diagram, working chart and original chart that subclasses read
 * through protected properties. TabControl hands the FilterTabsControl base the designer-created
 * tab control.
 */
namespace DevExpress.XtraCharts.Wizard.ChartDiagramControls {
    using System.Windows.Forms;
    using System.Collections;
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraTab;
    using DevExpress.XtraCharts.Native;

    partial class DiagramControlBase : FilterTabsControl {        
        Diagram diagram;
        Native.Chart chart;
        Native.Chart originalChart;
        protected Diagram Diagram { get { return diagram; } }
        protected Native.Chart Chart { get { return chart; } }
        protected Native.Chart OriginalChart { get { return originalChart; } }
        public override XtraTabControl TabControl { get { return tbcPagesControl; } }
        
        public DiagramControlBase() {
            InitializeComponent();
        }

        /// <summary>
        /// The three fields are assigned before InitializeCore, so they are already set by the time
        /// it runs; null is passed as its third argument.
        /// </summary>
        public void Initialize(Diagram diagram, Native.Chart chart, UserLookAndFeel lookAndFeel, Native.Chart originalChart, CollectionBase filter) {
            this.diagram = diagram;
            this.chart = chart;
            this.originalChart = originalChart;
            InitializeCore(lookAndFeel, filter, null);
        }
        /// <summary>
        /// Empty virtual hooks with the MouseEventHandler signature, which subclasses override to
        /// react to mouse moves and wheel turns on the design control.
        /// </summary>
        public virtual void DesignControl_MouseMove(object sender, MouseEventArgs e) {
        }
        public virtual void DesignControl_MouseWheel(object sender, MouseEventArgs e) {
        }
        
    }
}
