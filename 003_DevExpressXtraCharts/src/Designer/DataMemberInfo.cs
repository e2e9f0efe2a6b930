/*
 * Keeps a read-only caption, property name, selected data member and allowed scale types, and
 * builds a label from the caption and the parenthesised member that fits a pixel width by cutting
 * the member from its middle with an ellipsis.
 */
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer.Localization;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraCharts.Designer {
    public class DataMemberInfo {
        /// <summary>
        /// When the shortened member text is this length or less, the caption is returned on its
        /// own.
        /// </summary>
        private const int MinDataMemberTextLength = 4;

        private readonly string propertyName;
        private readonly string caption;
        private readonly string selectedDataMember;
        private readonly ScaleType[] allowedScaleTypes;

        public string PropertyName {
            get { return propertyName; }
        }
        public string Caption {
            get { return caption; }
        }
        public string SelectedDataMember {
            get { return selectedDataMember; }
        }
        public ScaleType[] AllowedScaleTypes {
            get { return allowedScaleTypes; }
        }

        public DataMemberInfo(string propertyName, string caption, string selectedDataMember, ScaleType[] allowedScaleTypes) {
            this.propertyName = propertyName;
            this.caption = caption;
            this.selectedDataMember = selectedDataMember;
            this.allowedScaleTypes = allowedScaleTypes;
        }

        string GetDataMemberTextContainer(string text) {
            return "(" + text + ")";
        }

        public string CalculateBoundedText(int maxWidth, Font font) {
            using (TextMeasurer measurer = new TextMeasurer()) {
                string dataMember = ChartDesignerLocalizer.GetString(ChartDesignerStringId.ChartDataControl_SelectedDataMemberNone);
                // A null or empty selection is shown as the localized none text.
                dataMember = string.IsNullOrEmpty(selectedDataMember) ? dataMember : selectedDataMember;
                string test = caption + " " + GetDataMemberTextContainer(dataMember);
                SizeF size = measurer.MeasureString(test, font);
                if (size.Width <= maxWidth)
                    return test;
                string source = dataMember;
                string restStr = source;
                int cutLength = 1;
                int cutPos;
                // Each pass cuts a centred run out of restStr, the latest text found too wide. If
                // the result is still too wide, half the remaining text is cut. If it fits, the
                // cut is halved so characters come back. A fitting one-character cut ends the
                // loop.
                do {
                    if (size.Width > maxWidth) {
                        restStr = source;
                        cutLength = restStr.Length / 2;
                    } else
                        cutLength = cutLength / 2;
                    cutPos = (restStr.Length - cutLength) / 2;
                    source = restStr.Remove(cutPos, cutLength);
                    // For CustomerName, a cut of 6 at index 3 gives Cus…ame; if that fits, a cut
                    // of 3 at index 4 gives Cust…rName.
                    test = caption + " " + GetDataMemberTextContainer(source.Insert(cutPos, "…"));
                    size = measurer.MeasureString(test, font);
                    if (size.Width <= maxWidth && cutLength == 1)
                        break;
                } while (source.Length > MinDataMemberTextLength);
                // The caption is returned here without being measured.
                return source.Length > MinDataMemberTextLength ? test : caption;
            }
        }
    }
}
