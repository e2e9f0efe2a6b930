// Plain stand-in for the ribbon members the program's main window uses (frmMain): the ribbon's image list,
// an item's image index, and the links shown beside the page headers.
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
}
