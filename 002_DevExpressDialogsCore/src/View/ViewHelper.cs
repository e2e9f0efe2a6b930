/*
 * Maps dialog ViewMode values to icon sizes and to native FOLDERVIEWMODE values. It clamps and
 * validates icon sizes to the 16 to 256 range, and stores or reads integers in an IPropertyBag as
 * VT_INT variants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;
namespace DevExpress.Dialogs.Core.View {
    internal static class ViewHelper {
        /// <summary>
        /// One row per dialog mode, holding the mode, logical view mode and icon size numbers as
        /// passed to ViewModeInfo; GetIconSizeByMode reads only IconSize.
        /// </summary>
        public readonly static IEnumerable<ViewModeInfo> map = new List<ViewModeInfo>() {
             new ViewModeInfo(ViewMode.ExtraLargeIcon, 1, 3, 256),
             new ViewModeInfo(ViewMode.LargeIcon     , 1, 3, 96),
             new ViewModeInfo(ViewMode.MediumIcon    , 1, 3, 48),
             new ViewModeInfo(ViewMode.SmallIcon     , 2, 3, 16),
             new ViewModeInfo(ViewMode.List          , 3, 4, 16),
             new ViewModeInfo(ViewMode.Details       , 4, 1, 16),
             new ViewModeInfo(ViewMode.Tiles         , 6, 2, 48),
             new ViewModeInfo(ViewMode.Content       , 8, 5, 32)
        };
        /// <summary>
        /// Throws ArgumentException for a mode that has no row in map.
        /// </summary>
        public static int GetIconSizeByMode(ViewMode mode) {
            var res = map.FirstOrDefault(info => info.DialogMode == mode);
            if(res == null)
                throw new ArgumentException();
            return res.IconSize;
        }
        public readonly static int MinIconSize = 16;
        public readonly static int MaxIconSize = 256;
        /// <summary>
        /// MediumIcon has a minimum of 32 rather than its table size of 48; every other mode uses
        /// its table size, e.g. SmallIcon gives 16.
        /// </summary>
        public static int GetIconMinSizeByMode(ViewMode mode) {
            return mode != ViewMode.MediumIcon ? GetIconSizeByMode(mode) : 32;
        }
        /// <summary>
        /// Ranges are 16–32 SmallIcon, 33–95 MediumIcon, 96–255 LargeIcon and 256 ExtraLargeIcon,
        /// so 32 gives SmallIcon and 48 gives MediumIcon; values outside 16–256 throw.
        /// </summary>
        public static ViewMode GetIcon_IconModeBySize(int iconSize) {
            if(!IsSupportedIconSize(iconSize))
                throw new ArgumentException(string.Format("Value {0} not supported for IconSize property.", iconSize));
            if(iconSize >= 16 && iconSize <= 32)
                return ViewMode.SmallIcon;
            if(iconSize > 32 && iconSize < 96)
                return ViewMode.MediumIcon;
            if(iconSize >= 96 && iconSize < 256)
                return ViewMode.LargeIcon;
            return ViewMode.ExtraLargeIcon;
        }
        /// <summary>
        /// Clamps to the supported range, e.g. 300 gives 256 and 8 gives 16.
        /// </summary>
        public static int CoerceIconSize(int value) {
            if(value > MaxIconSize)
                return MaxIconSize;
            if(value < MinIconSize)
                return MinIconSize;
            return value;
        }
        public static bool IsSupportedIconSize(int iconSize) {
            return iconSize >= MinIconSize && iconSize <= MaxIconSize;
        }
        public static bool IsIcon(ViewMode mode) {
            return mode == ViewMode.SmallIcon || mode == ViewMode.MediumIcon || mode == ViewMode.LargeIcon || mode == ViewMode.ExtraLargeIcon;
        }
        public static void SaveIntValue(IPropertyBag bag, string propertyName, int value) {
            VARIANT variant = new VARIANT();
            variant.tagVar.vt = VARENUM.VT_INT;
            variant.tagVar.intVal = value;
            bag.Write(propertyName, ref variant);
        }
        /// <summary>
        /// Returns intVal of the variant as filled by Read; the preset VT_INT type is replaced by
        /// whatever Read writes.
        /// </summary>
        public static int ReadIntValue(IPropertyBag bag, string propertyName) {
            VARIANT variant = new VARIANT();
            variant.tagVar.vt = VARENUM.VT_INT;
            bag.Read(propertyName, out variant, null);
            return variant.tagVar.intVal;
        }
        /// <summary>
        /// All three icon modes map to FOLDERVIEWMODE.FIRST; any mode not listed falls back to
        /// TILE.
        /// </summary>
        public static FOLDERVIEWMODE ConvertToNativeViewMode(ViewMode mode) {
            switch(mode) {
                case ViewMode.Details:
                    return FOLDERVIEWMODE.DETAILS;
                case ViewMode.Tiles:
                    return FOLDERVIEWMODE.TILE;
                case ViewMode.List:
                    return FOLDERVIEWMODE.LIST;
                case ViewMode.Content:
                    return FOLDERVIEWMODE.CONTENT;
                case ViewMode.SmallIcon:
                    return FOLDERVIEWMODE.SMALLICON;
                case ViewMode.MediumIcon:
                case ViewMode.LargeIcon:
                case ViewMode.ExtraLargeIcon:
                    return FOLDERVIEWMODE.FIRST;
            }
            return FOLDERVIEWMODE.TILE;
        }
    }
    /// <summary>
    /// Immutable row of map pairing a dialog mode with its numbers and icon size.
    /// </summary>
    internal class ViewModeInfo {
        public ViewModeInfo(ViewMode dialogMode, int mode, int logicalViewMode, int iconSize) {
            DialogMode = dialogMode;
            Mode = mode;
            LogicalViewMode = logicalViewMode;
            IconSize = iconSize;
        }
        public ViewMode DialogMode { get; private set; }
        public int Mode { get; private set; }
        public int LogicalViewMode { get; private set; }
        public int IconSize { get; private set; }
    }
}
