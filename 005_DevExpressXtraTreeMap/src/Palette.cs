/*
 * Defines an ordered, editable list of colors used to color tree map items. It also defines a set
 * of named built-in color lists that cannot be changed, and a lookup table that ties each built-in
 * list to a display name. Each built-in palette is created the first time its static property is
 * read, then cached. The Palettes table is filled by reading those properties, so the table keys
 * and the property results are the same instances. A read-only flag set at creation blocks the
 * guarded edit paths, while a separate skin flag keeps palettes read from the current skin out of
 * serialization. Colors are picked by index with wraparound, so indices past the end cycle back to
 * the start.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
namespace DevExpress.XtraTreeMap {
	using DevExpress.Skins;
	/// <summary>
	/// Design-time conversion goes through PaletteTypeConverter, which describes a built-in palette
	/// as a reference to its static property and a custom one as a constructor call with its
	/// colors.
	/// </summary>
	[TypeConverter(typeof(PaletteTypeConverter))]
	public class Palette : NotificationCollection<Color> {
		#region predefined palettes
		/// <summary>
		/// Text that ToString returns for any palette not found as a key in Palettes.ListPalettes.
		/// </summary>
		const string CustomPaletteName = "Custom Palette";
		/// <summary>
		/// Backing caches for the built-in palettes; each stays null until its property is first
		/// read, then holds the single shared instance that property keeps returning.
		/// </summary>
		static Palette officePalette;
		static Palette office2013Palette;
		static Palette office2016Palette;
		static Palette greenYellowPalette;
		static Palette inAFogPalette;
		static Palette dXTreeMapPalette;
		static Palette chameleonPalette;
		static Palette natureColorsPalette;
		static Palette northernLightsPalette;
		static Palette pastelKitPalette;
		static Palette terracottaPiePalette;
		static Palette theTreesPalette;
		static Palette blueWarmPalette;
		static Palette bluePalette;
		static Palette blueIIPalette;
		static Palette blueGreenPalette;
		static Palette greenPalette;
		static Palette yellowPalette;
		static Palette yellowOrangePalette;
		static Palette orangePalette;
		static Palette orangeRedPalette;
		static Palette redOrangePalette;
		static Palette redPalette;
		static Palette redVioletPalette;
		static Palette violetPalette;
		static Palette violetIIPalette;
		static Palette marqueePalette;
		static Palette slipstreamPalette;
		#endregion
		/// <summary>
		/// Set only by CreatePredefinedPalette; once true, Add, the indexer setter and the insert
		/// and remove hooks all throw.
		/// </summary>
		public bool IsPredefined { get; internal set; }
		/// <summary>
		/// Marks palettes built from skin colors by GetSkinPalette; ShouldSerialize returns false
		/// for them.
		/// </summary>
		internal bool IsFromSkin { get; set; }
		/// <summary>
		/// True when Count is zero; GetColor checks it so the modulo below never divides by zero.
		/// </summary>
		protected internal bool IsEmpty { get { return Count == 0; } }
		/// <summary>
		/// Wraps the index with modulo so a short palette repeats: with 6 colors, index 7 gives
		/// entry 1 and index 12 gives entry 0. An empty palette yields Color.Empty instead of
		/// throwing.
		/// </summary>
		protected internal Color GetColor(int index) {
			return !IsEmpty ? this[index % Count] : Color.Empty;
		}
		/// <summary>
		/// Shared guard for the edit paths below; throws a plain Exception when the palette is a
		/// built-in one, so shared palettes stay unchanged for every user.
		/// </summary>
		void TestIsPredefined() {
			if (IsPredefined) {
				throw new Exception("Modify Default Palette Error");
			}
		}
		/// <summary>
		/// Overrides the base collection's insert and remove hooks so those paths also hit the
		/// built-in guard before the base handling runs.
		/// </summary>
		protected override bool OnInsert(int index, Color value) {
			TestIsPredefined();
			return base.OnInsert(index, value);
		}
		protected override bool OnRemove(int index, Color value) {
			TestIsPredefined();
			return base.OnRemove(index, value);
		}
		/// <summary>
		/// A palette is written out only when it has at least one color and did not come from the
		/// skin; empty palettes and skin palettes are both skipped.
		/// </summary>
		internal bool ShouldSerialize() {
			return Count > 0 && !IsFromSkin;
		}
		/// <summary>
		/// Hides the base indexer so that writes pass the guard; reads defer to the base indexer,
		/// while the setter replaces the entry in InnerList directly.
		/// </summary>
		public new Color this[int index] { 
			get { return base[index]; } 
			set { TestIsPredefined(); InnerList[index] = value; } 
		}
		/// <summary>
		/// Appends straight to InnerList after the guard; this is the Add that the collection
		/// initializer in GetSkinPalette and the Palette(Color[]) constructor call.
		/// </summary>
		public void Add(Color color) {
			TestIsPredefined();
			InnerList.Add(color);
		}
		/// <summary>
		/// Used by both factory methods to fill a new palette with a whole array in one call,
		/// keeping the array order.
		/// </summary>
		public void AddRange(Color[] colors) {
			base.AddRange(colors);
		}
		/// <summary>
		/// Gives the display name registered in Palettes.ListPalettes, such as Office 2013 for
		/// Office2013Palette, and Custom Palette for anything not registered; the base
		/// TypeConverter string conversion returns this text.
		/// </summary>
		public override string ToString() {
			return !Palettes.ListPalettes.ContainsKey(this) ? CustomPaletteName : Palettes.ListPalettes[this];
		}
		/// <summary>
		/// Builds an editable palette from the given colors, in order; called with no arguments it
		/// returns an empty palette.
		/// </summary>
		public static Palette CreatePalette(params Color[] colors) {
			Palette palette = new Palette();
			palette.AddRange(colors);
			return palette;
		}
		/// <summary>
		/// Empty, editable palette; GetSkinPalette and the factory methods start from it.
		/// </summary>
		public Palette() {}
		/// <summary>
		/// Adds the colors one by one through Add, keeping their order; PaletteTypeConverter emits
		/// a call to this constructor to recreate custom palettes.
		/// </summary>
		public Palette(Color[] colors) {
			for(int i = 0; i < colors.Length; i++) {
				this.Add(colors[i]);
			}
		}
		/// <summary>
		/// Colors are added before IsPredefined is set, because once the flag is true the guarded
		/// edit paths throw; the result is a read-only palette meant to be shared.
		/// </summary>
		internal static Palette CreatePredefinedPalette(params Color[] colors) {
			Palette predefinedPalette = new Palette();
			predefinedPalette.AddRange(colors);
			predefinedPalette.IsPredefined = true;
			return predefinedPalette;
		}
		#region predefined palettes
		/// <summary>
		/// Each built-in property creates its palette with CreatePredefinedPalette on first read
		/// and caches it in its field, so later reads and the Palettes table share one instance.
		/// The property name must equal the display name from Palettes.ListPalettes with its spaces
		/// removed and Palette appended, because PaletteTypeConverter looks the property up by that
		/// rule.
		/// </summary>
		public static Palette OfficePalette {
			get {
				if(officePalette == null) {
					officePalette = CreatePredefinedPalette(Color.FromArgb(255, 79, 129, 189), Color.FromArgb(255, 192, 80, 77), Color.FromArgb(255, 155, 187, 89), Color.FromArgb(255, 128, 100, 162), Color.FromArgb(255, 75, 172, 198), Color.FromArgb(255, 247, 150, 70));
				}
				return officePalette;
			}
		}
		public static Palette Office2013Palette {
			get {
				if(office2013Palette == null) {
					office2013Palette = CreatePredefinedPalette(Color.FromArgb(255, 91, 155, 213), Color.FromArgb(255, 237, 125, 49), Color.FromArgb(255, 165, 165, 165), Color.FromArgb(255, 255, 192, 0), Color.FromArgb(255, 68, 114, 196), Color.FromArgb(255, 112, 173, 71));
				}
				return office2013Palette;
			}
		}
		public static Palette Office2016Palette {
			get {
				if(office2016Palette == null) {
					// Uses the three-argument FromArgb, so these colors are fully opaque, the same
					// as the explicit 255 alpha used by the other palettes.
					office2016Palette = CreatePredefinedPalette(Color.FromArgb(98, 157, 209), Color.FromArgb(44, 61, 103), Color.FromArgb(157, 144, 160), Color.FromArgb(127, 143, 169), Color.FromArgb(42, 95, 142), Color.FromArgb(90, 162, 174), Color.FromArgb(74, 102, 172), Color.FromArgb(41, 127, 213));
				}
				return office2016Palette;
			}
		}
		public static Palette GreenYellowPalette {
			get {
				if(greenYellowPalette == null) {
					greenYellowPalette = CreatePredefinedPalette(Color.FromArgb(255, 153, 203, 56), Color.FromArgb(255, 99, 165, 55), Color.FromArgb(255, 55, 167, 111), Color.FromArgb(255, 68, 193, 163), Color.FromArgb(255, 78, 179, 207), Color.FromArgb(255, 81, 195, 249));
				}
				return greenYellowPalette;
			}
		}
		public static Palette DXTreeMapPalette {
			get {
				if(dXTreeMapPalette == null) {
					dXTreeMapPalette = CreatePredefinedPalette(Color.FromArgb(255, 71, 178, 28), Color.FromArgb(255, 28, 82, 178), Color.FromArgb(255, 178, 27, 28), Color.FromArgb(255, 152, 178, 28), Color.FromArgb(255, 28, 178, 105), Color.FromArgb(255, 178, 28, 111), Color.FromArgb(255, 178, 118, 28), Color.FromArgb(255, 194, 28, 204));
				}
				return dXTreeMapPalette;
			}
		}
		public static Palette ChameleonPalette {
			get {
				if(chameleonPalette == null) {
					chameleonPalette = CreatePredefinedPalette(Color.FromArgb(255, 0, 105, 191), Color.FromArgb(255, 165, 139, 71), Color.FromArgb(255, 160, 60, 127), Color.FromArgb(255, 112, 158, 37), Color.FromArgb(255, 62, 146, 216), Color.FromArgb(255, 194, 171, 105), Color.FromArgb(255, 195, 112, 168), Color.FromArgb(255, 149, 187, 93), Color.FromArgb(255, 142, 198, 239), Color.FromArgb(255, 224, 209, 171), Color.FromArgb(255, 222, 176, 207), Color.FromArgb(255, 194, 216, 157));
				}
				return chameleonPalette;
			}
		}
		public static Palette InAFogPalette {
			get {
				if(inAFogPalette == null) {
					inAFogPalette = CreatePredefinedPalette(Color.FromArgb(255, 142, 179, 229), Color.FromArgb(255, 229, 142, 153), Color.FromArgb(255, 200, 146, 212), Color.FromArgb(255, 154, 147, 221), Color.FromArgb(255, 225, 177, 135), Color.FromArgb(255, 217, 211, 131), Color.FromArgb(255, 161, 219, 137), Color.FromArgb(255, 138, 210, 204), Color.FromArgb(255, 138, 182, 210), Color.FromArgb(255, 179, 151, 133), Color.FromArgb(255, 222, 119, 133), Color.FromArgb(255, 156, 205, 139));
				}
				return inAFogPalette;
			}
		}
		public static Palette NatureColorsPalette {
			get {
				if(natureColorsPalette == null) {
					natureColorsPalette = CreatePredefinedPalette(Color.FromArgb(255, 206, 146, 30), Color.FromArgb(255, 102, 168, 9), Color.FromArgb(255, 200, 76, 27), Color.FromArgb(255, 58, 173, 200), Color.FromArgb(255, 119, 199, 70), Color.FromArgb(255, 152, 58, 23), Color.FromArgb(255, 161, 219, 137), Color.FromArgb(255, 158, 161, 0), Color.FromArgb(255, 0, 159, 113), Color.FromArgb(255, 206, 172, 104), Color.FromArgb(255, 115, 192, 192), Color.FromArgb(255, 234, 147, 115));
				}
				return natureColorsPalette;
			}
		}
		public static Palette NorthernLightsPalette {
			get {
				if(northernLightsPalette == null) {
					northernLightsPalette = CreatePredefinedPalette(Color.FromArgb(255, 22, 87, 184), Color.FromArgb(255, 180, 22, 132), Color.FromArgb(255, 34, 164, 240), Color.FromArgb(255, 157, 12, 170), Color.FromArgb(255, 105, 150, 216), Color.FromArgb(255, 214, 109, 182), Color.FromArgb(255, 117, 193, 238), Color.FromArgb(255, 198, 109, 206), Color.FromArgb(255, 152, 186, 237), Color.FromArgb(255, 237, 155, 212), Color.FromArgb(255, 164, 213, 241), Color.FromArgb(255, 223, 156, 231));
				}
				return northernLightsPalette;
			}
		}
		public static Palette PastelKitPalette {
			get {
				if(pastelKitPalette == null) {
					pastelKitPalette = CreatePredefinedPalette(Color.FromArgb(255, 220, 99, 78), Color.FromArgb(255, 42, 132, 190), Color.FromArgb(255, 238, 189, 58), Color.FromArgb(255, 133, 206, 89), Color.FromArgb(255, 143, 204, 244), Color.FromArgb(255, 234, 132, 65), Color.FromArgb(255, 145, 113, 184), Color.FromArgb(255, 172, 172, 172), Color.FromArgb(255, 82, 189, 219), Color.FromArgb(255, 47, 215, 161), Color.FromArgb(255, 198, 170, 126), Color.FromArgb(255, 205, 131, 198));
				}
				return pastelKitPalette;
			}
		}
		public static Palette TerracottaPiePalette {
			get {
				if(terracottaPiePalette == null) {
					terracottaPiePalette = CreatePredefinedPalette(Color.FromArgb(255, 205, 86, 51), Color.FromArgb(255, 162, 130, 68), Color.FromArgb(255, 194, 104, 12), Color.FromArgb(255, 241, 165, 138), Color.FromArgb(255, 222, 203, 127), Color.FromArgb(255, 236, 181, 82), Color.FromArgb(255, 223, 138, 113), Color.FromArgb(255, 184, 156, 102), Color.FromArgb(255, 212, 142, 68), Color.FromArgb(255, 255, 142, 68), Color.FromArgb(255, 244, 231, 182), Color.FromArgb(255, 250, 220, 165));
				}
				return terracottaPiePalette;
			}
		}
		public static Palette TheTreesPalette {
			get {
				if(theTreesPalette == null) {
					theTreesPalette = CreatePredefinedPalette(Color.FromArgb(255, 97, 175, 32), Color.FromArgb(255, 168, 100, 0), Color.FromArgb(255, 36, 168, 17), Color.FromArgb(255, 125, 196, 0), Color.FromArgb(255, 0, 168, 73), Color.FromArgb(255, 162, 135, 73), Color.FromArgb(255, 157, 42, 0), Color.FromArgb(255, 165, 202, 85), Color.FromArgb(255, 73, 189, 124), Color.FromArgb(255, 190, 147, 55), Color.FromArgb(255, 215, 199, 53));
				}
				return theTreesPalette;
			}
		}
		public static Palette BlueWarmPalette {
			get {
				if(blueWarmPalette == null) {
					blueWarmPalette = CreatePredefinedPalette(Color.FromArgb(255, 74, 102, 172), Color.FromArgb(255, 98, 157, 209), Color.FromArgb(255, 41, 127, 213), Color.FromArgb(255, 127, 143, 169), Color.FromArgb(255, 90, 162, 174), Color.FromArgb(255, 157, 144, 160));
				}
				return blueWarmPalette;
			}
		}
		public static Palette BluePalette {
			get {
				if(bluePalette == null) {
					bluePalette = CreatePredefinedPalette(Color.FromArgb(255, 15, 111, 198), Color.FromArgb(255, 0, 157, 217), Color.FromArgb(255, 11, 208, 217), Color.FromArgb(255, 16, 207, 155), Color.FromArgb(255, 124, 202, 98), Color.FromArgb(255, 165, 194, 73));
				}
				return bluePalette;
			}
		}
		public static Palette BlueIIPalette {
			get {
				if(blueIIPalette == null) {
					blueIIPalette = CreatePredefinedPalette(Color.FromArgb(255, 28, 173, 228), Color.FromArgb(255, 38, 131, 198), Color.FromArgb(255, 39, 206, 215), Color.FromArgb(255, 66, 186, 151), Color.FromArgb(255, 62, 136, 83), Color.FromArgb(255, 98, 163, 159));
				}
				return blueIIPalette;
			}
		}
		public static Palette BlueGreenPalette {
			get {
				if(blueGreenPalette == null) {
					blueGreenPalette = CreatePredefinedPalette(Color.FromArgb(255, 52, 148, 186), Color.FromArgb(255, 88, 182, 192), Color.FromArgb(255, 117, 189, 167), Color.FromArgb(255, 122, 140, 142), Color.FromArgb(255, 132, 172, 182), Color.FromArgb(255, 38, 131, 198));
				}
				return blueGreenPalette;
			}
		}
		public static Palette GreenPalette {
			get {
				if(greenPalette == null) {
					greenPalette = CreatePredefinedPalette(Color.FromArgb(255, 84, 158, 57), Color.FromArgb(255, 138, 184, 51), Color.FromArgb(255, 192, 207, 58), Color.FromArgb(255, 2, 150, 118), Color.FromArgb(255, 74, 181, 196), Color.FromArgb(255, 9, 137, 177));
				}
				return greenPalette;
			}
		}
		public static Palette YellowPalette {
			get {
				if(yellowPalette == null) {
					yellowPalette = CreatePredefinedPalette(Color.FromArgb(255, 255, 202, 8), Color.FromArgb(255, 248, 147, 29), Color.FromArgb(255, 206, 141, 62), Color.FromArgb(255, 236, 112, 22), Color.FromArgb(255, 230, 72, 35), Color.FromArgb(255, 156, 106, 106));
				}
				return yellowPalette;
			}
		}
		public static Palette YellowOrangePalette {
			get {
				if(yellowOrangePalette == null) {
					yellowOrangePalette = CreatePredefinedPalette(Color.FromArgb(255, 240, 162, 46), Color.FromArgb(255, 165, 100, 78), Color.FromArgb(255, 181, 139, 128), Color.FromArgb(255, 195, 152, 109), Color.FromArgb(255, 161, 149, 116), Color.FromArgb(255, 193, 117, 41));
				}
				return yellowOrangePalette;
			}
		}
		public static Palette OrangePalette {
			get {
				if(orangePalette == null) {
					orangePalette = CreatePredefinedPalette(Color.FromArgb(255, 228, 131, 18), Color.FromArgb(255, 189, 88, 44), Color.FromArgb(255, 134, 86, 64), Color.FromArgb(255, 155, 131, 87), Color.FromArgb(255, 194, 188, 128), Color.FromArgb(255, 148, 160, 136));
				}
				return orangePalette;
			}
		}
		public static Palette OrangeRedPalette {
			get {
				if(orangeRedPalette == null) {
					orangeRedPalette = CreatePredefinedPalette(Color.FromArgb(255, 211, 72, 23), Color.FromArgb(255, 155, 45, 31), Color.FromArgb(255, 162, 142, 106), Color.FromArgb(255, 149, 98, 81), Color.FromArgb(255, 145, 132, 133), Color.FromArgb(255, 133, 93, 93));
				}
				return orangeRedPalette;
			}
		}
		public static Palette RedOrangePalette {
			get {
				if(redOrangePalette == null) {
					redOrangePalette = CreatePredefinedPalette(Color.FromArgb(255, 232, 76, 34), Color.FromArgb(255, 255, 189, 71), Color.FromArgb(255, 182, 73, 38), Color.FromArgb(255, 255, 132, 39), Color.FromArgb(255, 204, 153, 0), Color.FromArgb(255, 178, 38, 0));
				}
				return redOrangePalette;
			}
		}
		public static Palette RedPalette {
			get {
				if(redPalette == null) {
					redPalette = CreatePredefinedPalette(Color.FromArgb(255, 165, 48, 15), Color.FromArgb(255, 213, 88, 22), Color.FromArgb(255, 225, 152, 37), Color.FromArgb(255, 177, 156, 125), Color.FromArgb(255, 127, 95, 82), Color.FromArgb(255, 178, 125, 73));
				}
				return redPalette;
			}
		}
		public static Palette RedVioletPalette {
			get {
				if(redVioletPalette == null) {
					redVioletPalette = CreatePredefinedPalette(Color.FromArgb(255, 227, 45, 145), Color.FromArgb(255, 200, 48, 204), Color.FromArgb(255, 78, 166, 220), Color.FromArgb(255, 71, 117, 231), Color.FromArgb(255, 137, 113, 225), Color.FromArgb(255, 213, 71, 115));
				}
				return redVioletPalette;
			}
		}
		public static Palette VioletPalette {
			get {
				if(violetPalette == null) {
					violetPalette = CreatePredefinedPalette(Color.FromArgb(255, 173, 132, 198), Color.FromArgb(255, 135, 132, 199), Color.FromArgb(255, 93, 115, 154), Color.FromArgb(255, 105, 151, 175), Color.FromArgb(255, 132, 172, 182), Color.FromArgb(255, 111, 129, 131));
				}
				return violetPalette;
			}
		}
		public static Palette VioletIIPalette {
			get {
				if(violetIIPalette == null) {
					violetIIPalette = CreatePredefinedPalette(Color.FromArgb(255, 146, 39, 143), Color.FromArgb(255, 155, 87, 211), Color.FromArgb(255, 117, 93, 217), Color.FromArgb(255, 102, 94, 184), Color.FromArgb(255, 69, 165, 237), Color.FromArgb(255, 89, 130, 219));
				}
				return violetIIPalette;
			}
		}
		public static Palette MarqueePalette {
			get {
				if(marqueePalette == null) {
					marqueePalette = CreatePredefinedPalette(Color.FromArgb(255, 65, 138, 179), Color.FromArgb(255, 166, 183, 39), Color.FromArgb(255, 246, 146, 0), Color.FromArgb(255, 131, 131, 131), Color.FromArgb(255, 254, 195, 6), Color.FromArgb(255, 223, 83, 39));
				}
				return marqueePalette;
			}
		}
		public static Palette SlipstreamPalette {
			get {
				if(slipstreamPalette == null) {
					slipstreamPalette = CreatePredefinedPalette(Color.FromArgb(255, 78, 103, 200), Color.FromArgb(255, 94, 204, 243), Color.FromArgb(255, 167, 234, 82), Color.FromArgb(255, 93, 206, 175), Color.FromArgb(255, 255, 128, 33), Color.FromArgb(255, 241, 65, 36));
				}
				return slipstreamPalette;
			}
		}
		#endregion
		/// <summary>
		/// Reads ten colors from the given skin provider, in slot order, into a new editable
		/// palette. IsPredefined stays false, so the Add calls made by the initializer pass the
		/// guard. The palette is then marked IsFromSkin, which makes ShouldSerialize keep it out of
		/// serialized output.
		/// </summary>
		internal static Palette GetSkinPalette(ISkinProvider provider) {
			Palette palette = new Palette
			{
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette01),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette02),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette03),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette04),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette05),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette06),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette07),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette08),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette09),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette10)
			};
			palette.IsFromSkin = true;
			return palette;
		}
	}
}
namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// Registry of built-in palettes, keyed by palette instance with display names as values;
	/// Palette.ToString, PaletteTypeConverter and the name lookups below all read it.
	/// </summary>
	public static class Palettes {
		/// <summary>
		/// Copies the display names into a new list in the dictionary's enumeration order, so
		/// callers may change the returned list without touching the registry.
		/// </summary>
		public static List<string> GetNames() {
			List<string> names = new List<string>();
			foreach (string name in ListPalettes.Values) {
				names.Add(name);
			}
			return names;
		}
		/// <summary>
		/// Linear search over the registry using string equality, so the match is case-sensitive
		/// and exact; returns the first matching palette, or null when no entry has that name.
		/// </summary>
		public static Palette GetPalette(string name) {
			foreach (KeyValuePair<Palette, string> item in ListPalettes) {
				if (item.Value == name) {
					return item.Key;
				}
			}
			return null;
		}
		/// <summary>
		/// Reading each static property here creates and caches its built-in palette, so the keys
		/// are the very instances those properties return later and ToString can find them. Adding
		/// a key twice would make the initializer throw, and names should stay unique because
		/// GetPalette stops at the first match.
		/// </summary>
		public static Dictionary<Palette, string> ListPalettes = new Dictionary<Palette, string>() {
				{ Palette.OfficePalette, "Office" },
				{ Palette.Office2013Palette, "Office 2013" },
				{ Palette.Office2016Palette, "Office 2016" },
				{ Palette.DXTreeMapPalette, "DXTreeMap" },
				{ Palette.ChameleonPalette, "Chameleon" },
				{ Palette.InAFogPalette, "In A Fog" },
				{ Palette.NatureColorsPalette, "Nature Colors" },
				{ Palette.NorthernLightsPalette, "Northern Lights" },
				{ Palette.PastelKitPalette, "Pastel Kit" },
				{ Palette.TerracottaPiePalette, "Terracotta Pie" },
				{ Palette.TheTreesPalette, "The Trees" },
				{ Palette.BlueWarmPalette, "Blue Warm" },
				{ Palette.BluePalette, "Blue" },
				{ Palette.BlueIIPalette, "Blue II" },
				{ Palette.BlueGreenPalette, "Blue Green" },
				{ Palette.GreenPalette, "Green" },
				{ Palette.GreenYellowPalette, "Green Yellow" },
				{ Palette.YellowPalette, "Yellow" },
				{ Palette.YellowOrangePalette, "Yellow Orange" },
				{ Palette.OrangePalette, "Orange" },
				{ Palette.OrangeRedPalette, "Orange Red" },
				{ Palette.RedOrangePalette, "Red Orange" },
				{ Palette.RedPalette, "Red" },
				{ Palette.RedVioletPalette, "Red Violet" },
				{ Palette.VioletPalette, "Violet" },
				{ Palette.VioletIIPalette, "Violet II" },
				{ Palette.MarqueePalette, "Marquee" },
				{ Palette.SlipstreamPalette, "Slipstream" }
			};
	}
}
