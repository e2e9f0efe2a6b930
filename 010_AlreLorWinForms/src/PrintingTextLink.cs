/*
 * Renders one text string as a DevExpress printing link. BeforeCreate sets the printing system's
 * Graph to white background, black border, bold 12pt Arial and top line alignment. CreateDetail
 * then draws the Text value in black into a fixed 500x50 rectangle with no border.
 */
using System.Drawing;
using DevExpress.XtraPrinting;

namespace AlreLor.WinForms
{
    public class PrintingTextLink : Link
    {
        private string m_Text;
        /// <summary>
        /// Static, so every link shares this one Font; BeforeCreate assigns it to the graph.
        /// </summary>
        private static readonly Font m_Font = new Font("Arial", 12, FontStyle.Bold);

        public string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
            }
        }

        public PrintingTextLink(PrintingSystem ps): base(ps)
        {
            // Starts empty, so a link whose Text was never set draws an empty string rather than
            // null.
            m_Text = "";
        }

        protected override void BeforeCreate()
        {
            base.BeforeCreate();

            if (PrintingSystem != null)
            {
                BrickGraphics graph = PrintingSystem.Graph;
                graph.BackColor = Color.White;
                graph.BorderColor = Color.Black;
                graph.Font = m_Font;
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Near);
            }
        }

        protected override void CreateDetail(BrickGraphics graph)
        {
            RectangleF r = new RectangleF(0, 0, 500, 50);
            string s = m_Text;
            graph.DrawString(s, Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }
    }
}
