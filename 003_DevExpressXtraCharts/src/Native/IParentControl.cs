/*
 * Internal contracts for a label control that exposes text and an image and can highlight itself,
 * and for a parent control that shows a header and a description.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts.Native {
    internal interface ILabelControl {
        string Text { get; }
        Image Image { get; }
        void Highlight();
    }
    internal interface IParentControl {
        Control Control { get; }
        void SetDescription(string description);
        void SetHeader(string header);
    }
}
