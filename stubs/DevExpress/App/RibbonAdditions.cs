// Plain stand-in for the ribbon members the program's main window uses (frmMain): the ribbon's image list,
// an item's image index, the links shown beside the page headers, and a status bar that shows its items' captions.
namespace DevExpress.XtraBars
{
    public partial class BarItem
    {
        /// <summary>Index of the item's image in its ribbon's Images.</summary>
        public int ImageIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl
    {
        /// <summary>The images that items pick by ImageIndex (an ImageList or image collection).</summary>
        public object Images { get; set; }

        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonStatusBar
    {
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            return new System.Drawing.Size(size.Width, System.Math.Max(size.Height, 22));
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 4;
            foreach (var link in ItemLinks)
            {
                var text = link.Item.Caption ?? "";
                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, text, Font, new System.Drawing.Point(x, 4), ForeColor);
                x += System.Windows.Forms.TextRenderer.MeasureText(text, Font).Width + 12;
            }
        }
    }
}
