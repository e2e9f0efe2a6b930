/*
 * Supplies default leaf and group styles taken from a skin. The constructor rejects a null skin
 * provider, creates both style objects and fills them through SkinPainterHelper. The two
 * properties then return those same instances.
 */
using DevExpress.Skins;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap {
	public class SkinMapItemStyleProvider  : IDefaultStyleProvider {
		ISkinProvider skinProvider;
		TreeMapItemLeafStyle leafStyle;
		TreeMapItemGroupStyle groupStyle;
		public SkinMapItemStyleProvider(ISkinProvider skinProvider) {
			Guard.ArgumentNotNull(skinProvider, "skinProvider");
			this.skinProvider = skinProvider;
			leafStyle = new TreeMapItemLeafStyle();
			groupStyle = new TreeMapItemGroupStyle();
			UpdateStyles();
		}
		void UpdateStyles() {
			SkinPainterHelper.UpdateLeafStyle(leafStyle, skinProvider);
			SkinPainterHelper.UpdateGroupStyle(groupStyle, skinProvider);
		}
		#region IDefaultStyleProvider Members
		public TreeMapItemLeafStyle DefaultLeafStyle {
			get { return leafStyle; }
		}
		public TreeMapItemGroupStyle DefaultGroupStyle {
			get { return groupStyle; }
		}
		#endregion
	}
}
