/*
 * Holds twelve on/off switches, all on at construction, for the items of an add-element menu. It
 * derives from them whether each of three group headers should appear, and whether the menu has
 * anything to show at all.
 */
namespace DevExpress.XtraCharts.Designer {
    public class AddElementMenuOptions {
        /// <summary>
        /// The axis header shows if any of the constant line, strip or scale break switches is on;
        /// e.g. turning off every switch but the strip one keeps this header and hides the other
        /// two.
        /// </summary>
        internal bool ShowAxisElementsHeader { get { return ShowAddConstantLineMenuItem || ShowAddStripMenuItem || ShowAddScaleBreakMenuItem; } }
        internal bool ShowSeriesElementsHeader { get { return ShowAddIndicatorMenuItem || ShowAddSeriesTitleMenuItem; } }
        internal bool ShowChartElementsHeader { get { return ShowAddLegendMenuItem || ShowAddPaneMenuItem || ShowAddSecondaryAxisXMenuItem || ShowAddSecondaryAxisYMenuItem || ShowAddChartTitleMenuItem || ShowAddAnnotationMenuItem || ShowAddSeriesMenuItem; } }
        /// <summary>
        /// False only when every switch is off, since each of the twelve switches belongs to
        /// exactly one of the three groups.
        /// </summary>
        internal bool HasElementsToShow { get { return ShowAxisElementsHeader || ShowSeriesElementsHeader || ShowChartElementsHeader; } }
        public bool ShowAddSeriesMenuItem { get; set; }
        public bool ShowAddLegendMenuItem { get; set; }
        public bool ShowAddPaneMenuItem { get; set; }
        public bool ShowAddSecondaryAxisXMenuItem { get; set; }
        public bool ShowAddSecondaryAxisYMenuItem { get; set; }
        public bool ShowAddChartTitleMenuItem { get; set; }
        public bool ShowAddAnnotationMenuItem { get; set; }
        public bool ShowAddIndicatorMenuItem { get; set; }
        public bool ShowAddSeriesTitleMenuItem { get; set; }
        public bool ShowAddConstantLineMenuItem { get; set; }
        public bool ShowAddStripMenuItem { get; set; }
        public bool ShowAddScaleBreakMenuItem { get; set; }
        /// <summary>
        /// Internal constructor: outside code cannot create instances, only change the switches of
        /// an existing one.
        /// </summary>
        internal AddElementMenuOptions() {
            this.ShowAddSeriesMenuItem = true;
            this.ShowAddLegendMenuItem = true;
            this.ShowAddPaneMenuItem = true;
            this.ShowAddSecondaryAxisXMenuItem = true;
            this.ShowAddSecondaryAxisYMenuItem = true;
            this.ShowAddChartTitleMenuItem = true;
            this.ShowAddAnnotationMenuItem = true;
            this.ShowAddIndicatorMenuItem = true;
            this.ShowAddSeriesTitleMenuItem = true;
            this.ShowAddConstantLineMenuItem = true;
            this.ShowAddStripMenuItem = true;
            this.ShowAddScaleBreakMenuItem = true;
        }
    }
}
