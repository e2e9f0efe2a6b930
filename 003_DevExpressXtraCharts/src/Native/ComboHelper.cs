/*
 * Fills a combo box editor with the localized display names of hatch styles, adding one text item
 * per style in a fixed order. The items are plain strings fetched once from ChartLocalizer, so an
 * item's position in the list is the only link between the text shown and the style it names.
 * Because the texts are stored at call time, they do not follow later changes of localization.
 */
using System.Text;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraEditors;

namespace DevExpress.XtraCharts.Native {
    public static class ComboHelper {
        /// <summary>
        /// Items are appended without clearing the list first. Calling this twice on the same combo
        /// box lists every style twice, and the first 56 entries keep indices 0 through 55.
        /// </summary>
        public static void FillHatchStyle(ComboBoxEdit comboBox) {
            // Cross is added first and so sits at index 0. Each following line adds one item at
            // the next index.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Cross));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Vertical));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DashedVertical));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DotGrid));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Diagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Horizontal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LargeConfetti));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LargeGrid));
            // The list is not grouped by name: the light variants start here at index 8, while the
            // dark and dashed variants come much later.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LightDownwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LightVertical));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LightHorizontal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LightUpwardDiagonal));
            // Plaid lands at index 12. Inserting, removing or reordering any line shifts the index
            // of every item after it.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Plaid));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DownwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Trellis));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Weave));
            // LightDotGrid is index 16, well away from DotGrid at index 3.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LightDotGrid));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_NarrowHorizontal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_NarrowVertical));
            // DarkDownwardDiagonal is index 19. Dark and dashed styles alternate from here up to
            // DarkCross at index 26.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DarkDownwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DashedDownwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DarkHorizontal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DarkVertical));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DashedHorizontal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DarkUpwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DashedUpwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DarkCross));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DiagonalBrick));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DiagonalCross));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DivotGrid));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_DotDiamond));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_LargeCheckerBoard));
            // Related styles are spread out: LargeConfetti is index 6, while SmallConfetti is
            // index 32.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_SmallConfetti));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_SmallGrid));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_SolidDiamond));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_WideUpwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_WideDownwardDiagonal));
            // ZigZag is index 37, and VerticalBrick follows at 38, while DiagonalBrick sits at 27.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_ZigZag));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_VerticalBrick));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_UpwardDiagonal));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_SmallWaffle));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_SmallCheckerBoard));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Shingle));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Sphere));
            // The percent styles fill the end of the list from index 44 and are not in numeric
            // order. Percent80 comes before Percent90, and Percent50 comes before Percent60.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent80));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent90));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent75));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent70));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent50));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent60));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent40));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent30));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent25));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent20));
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent10));
            // Percent05 is the last item at index 55, for 56 items added per call.
            comboBox.Properties.Items.Add(ChartLocalizer.GetString(ChartStringId.HatchStyle_Percent05));
        }
    }
}
