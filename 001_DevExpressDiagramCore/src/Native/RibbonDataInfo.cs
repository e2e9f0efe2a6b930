/*
 * Plain data for custom ribbon content. Groups have a name, a container name and a caption. Items
 * add tooltip text, a glyph path, a style and the action to run. CustomRibbonItemsInfo carries
 * both arrays together.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
    internal class CustomRibbonGroupInfo {
        public string Name { get; set; }
        public string ContainerName { get; set; }
        public string Caption { get; set; }
    }
    internal class CustomRibbonItemInfo : CustomRibbonGroupInfo {
        public string ToolTipCaption { get; set; }
        public string ToolTipDescription { get; set; }
        public string GlyphPath { get; set; }
        public string RibbonItemStyle { get; set; }
        public Action Command { get; set; }
    }
    internal class CustomRibbonItemsInfo {
        public CustomRibbonGroupInfo[] GroupInfo { get; set; }
        public CustomRibbonItemInfo[] ItemInfo { get; set; }
    }
}
