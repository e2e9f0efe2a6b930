/*
 * A wizard start page: a bold 12-point caption docked on top and an instructions label that fills
 * the rest, and Caption and Instructions pass text straight to the two labels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// The first page of a wizard: a title and the instructions.
    /// </summary>
    public class ucStartPage : BaseWizardPage
    {
        private readonly DevExpress.XtraEditors.LabelControl lblCaption;
        private readonly DevExpress.XtraEditors.LabelControl lblInstructions;

        public ucStartPage()
        {
            lblInstructions = new DevExpress.XtraEditors.LabelControl() { Dock = DockStyle.Fill, AutoSize = false, Padding = new Padding(10) };
            lblCaption = new DevExpress.XtraEditors.LabelControl() { Dock = DockStyle.Top, AutoSize = false, Height = 40, Padding = new Padding(10), Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) };
            // The Fill label is added before the Top one because Windows Forms docks the
            // last-added control first, so the caption takes the top strip and the instructions
            // fill what remains.
            Controls.Add(lblInstructions);
            Controls.Add(lblCaption);
        }

        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public string Instructions
        {
            get { return lblInstructions.Text; }
            set { lblInstructions.Text = value; }
        }
    }
}
