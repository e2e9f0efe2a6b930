// Plain stand-in for the vendor suite's transition manager busy indicator (DevExpress.Utils.Animation):
// a panel over the control showing the caption and description until StopWaitingIndicator.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line, Bar }

    public partial class WaitingIndicatorProperties
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleCenter;
    }
    public partial class RingWaitingIndicatorProperties : WaitingIndicatorProperties { }
    public partial class LineWaitingIndicatorProperties : WaitingIndicatorProperties { }
    public partial class BarWaitingIndicatorProperties : WaitingIndicatorProperties { }

    public partial class TransitionManager : Component
    {
        Label indicator;
        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }

        public void StartWaitingIndicator(Control control, WaitingIndicatorProperties properties)
        {
            StopWaitingIndicator();
            if (control == null || control.IsDisposed) return;
            // A static label stands in for the vendor's animated overlay.
            indicator = new Label
            {
                Text = properties.Caption + Environment.NewLine + properties.Description,
                TextAlign = properties.ContentAlignment,
                AutoSize = false,
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = SystemColors.Info,
                ForeColor = SystemColors.InfoText,
                Size = new Size(Math.Min(360, Math.Max(160, control.ClientSize.Width)), 72),
            };
            indicator.Location = new Point(Math.Max(0, (control.ClientSize.Width - indicator.Width) / 2), Math.Max(0, (control.ClientSize.Height - indicator.Height) / 2));
            control.Controls.Add(indicator);
            indicator.BringToFront();
            indicator.Refresh();
        }
        /// <summary>
        /// The animator type is ignored, and an empty properties object gives the label no caption
        /// or description text. The vendor manager picks its ring, line or bar animation from this
        /// type.
        /// </summary>
        public void StartWaitingIndicator(Control control, WaitingAnimatorType type) { StartWaitingIndicator(control, new WaitingIndicatorProperties()); }

        public void StopWaitingIndicator()
        {
            var i = indicator;
            indicator = null;
            if (i == null || i.IsDisposed) return;
            try
            {
                if (!i.InvokeRequired) i.Dispose();
                else if (i.IsHandleCreated) i.BeginInvoke(new Action(i.Dispose));
            }
            catch (InvalidOperationException)
            {
                // The indicator's thread or window is gone already.
            }
        }
    }
}
