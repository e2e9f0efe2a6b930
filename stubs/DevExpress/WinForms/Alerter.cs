// Plain stand-in for the vendor suite's alert windows (DevExpress.XtraBars.Alerter): a small top-most
// window at the bottom right of the owner's screen with caption, text and image, closed after a delay;
// clicking it raises AlertClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// Only SlideVertical is defined in this stub, while the DevExpress enum also offers other
    /// effects, such as FadeIn.
    /// </summary>
    public enum AlertFormShowingEffect { SlideVertical }

    public partial class AlertClickEventArgs : EventArgs { }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public partial class AlertForm : DevExpress.XtraEditors.XtraForm
    {
        internal AlertForm(AlertControl control, string caption, string text, Image image)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = caption;
            Size = new Size(340, control.AutoHeight ? 200 : 110);
            var label = new Label { Text = text ?? "", Dock = DockStyle.Fill, Padding = new Padding(image != null ? 48 : 8, 8, 8, 8) };
            Controls.Add(label);
            if (image != null) Controls.Add(new PictureBox { Image = image, Location = new Point(8, 8), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom });
            EventHandler click = (s, e) => control.RaiseClick();
            Click += click; label.Click += click;
            if (control.ShowToolTips) new ToolTip().SetToolTip(label, text);
        }
    }

    public partial class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public bool AllowHotTrack { get; set; } = true;
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        /// <summary>
        /// Nothing reads this value in this stub, so alert windows appear at once without
        /// animation. DevExpress instead animates each alert window in according to this effect.
        /// </summary>
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool ShowToolTips { get; set; }
        public List<AlertForm> AlertFormList { get; } = new List<AlertForm>();
        public event AlertClickEventHandler AlertClick;
        internal void RaiseClick() { AlertClick?.Invoke(this, new AlertClickEventArgs()); }

        /// <summary>Shows an alert window and closes it after AutoFormDelay milliseconds.</summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            var form = new AlertForm(this, caption, text, image);
            var area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - (form.Height + 8) * (AlertFormList.Count + 1));
            AlertFormList.Add(form);
            form.FormClosed += (s, e) => AlertFormList.Remove(form);
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) form.Close(); };
            form.Show(owner);
            timer.Start();
        }
    }
}
