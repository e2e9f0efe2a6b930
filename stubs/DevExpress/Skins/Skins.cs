// Plain stand-in for the vendor skin engine (DevExpress.Skins): skins hold named elements, colours and
// properties in memory. The vendor's skin art can't be had, so a skin starts with the elements that
// callers need, built from the system colours of this machine; a caller may add or change any of them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins {
	public partial interface ISkinProvider {
		string SkinName { get; }
	}
	public partial class SkinPaddingEdges {
		public SkinPaddingEdges() { }
		public SkinPaddingEdges(int all) : this(all, all, all, all) { }
		public SkinPaddingEdges(int left, int top, int right, int bottom) {
			Left = left; Top = top; Right = right; Bottom = bottom;
		}
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public bool IsEmpty { get { return Left == 0 && Top == 0 && Right == 0 && Bottom == 0; } }
	}
	// Named values of a skin or of one of its elements.
	public partial class SkinProperties {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public object this[string name] {
			get { object value; return name != null && values.TryGetValue(name, out value) ? value : null; }
			set { values[name] = value; }
		}
		public bool ContainsProperty(string name) { return name != null && values.ContainsKey(name); }
		public Color GetColor(string name, Color defaultValue) {
			object value = this[name];
			return value is Color ? (Color)value : defaultValue;
		}
		public Color GetColor(string name) { return GetColor(name, Color.Empty); }
		public int GetInteger(string name) { return GetInteger(name, 0); }
		public int GetInteger(string name, int defaultValue) {
			object value = this[name];
			return value == null ? defaultValue : Convert.ToInt32(value);
		}
		public bool GetBoolean(string name) { return GetBoolean(name, false); }
		public bool GetBoolean(string name, bool defaultValue) {
			object value = this[name];
			return value == null ? defaultValue : Convert.ToBoolean(value);
		}
		public SkinPaddingEdges GetPadding(string name, SkinPaddingEdges defaultValue) {
			SkinPaddingEdges value = this[name] as SkinPaddingEdges;
			return value ?? defaultValue;
		}
	}
	public partial class SkinColors : SkinProperties { }
	public partial class SkinColor {
		public SkinColor() {
			ForeColor = SystemColors.ControlText;
			BackColor = SystemColors.Control;
		}
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public float FontSize { get; set; }
		public bool FontBold { get; set; }
		public Color GetForeColor() { return ForeColor; }
		public Color GetBackColor() { return BackColor; }
	}
	public partial class SkinBorder {
		public SkinBorder() {
			Thin = new SkinPaddingEdges(1);
			All = SystemColors.ControlDark;
		}
		public SkinPaddingEdges Thin { get; set; }
		public Color All {
			get { return Left; }
			set { Left = Top = Right = Bottom = value; }
		}
		public Color Left { get; set; }
		public Color Top { get; set; }
		public Color Right { get; set; }
		public Color Bottom { get; set; }
		public Color GetLeft() { return Left; }
	}
	public partial class SkinElement {
		public SkinElement() {
			Color = new SkinColor();
			Border = new SkinBorder();
			Properties = new SkinProperties();
			ContentMargins = new SkinPaddingEdges();
		}
		public SkinColor Color { get; private set; }
		public SkinBorder Border { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinPaddingEdges ContentMargins { get; set; }
	}
	public partial class Skin {
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public Skin(string name) {
			Name = name;
			Properties = new SkinProperties();
			Colors = new SkinColors();
		}
		public string Name { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinColors Colors { get; private set; }
		// An element the skin does not hold reads as null, as callers expect.
		public SkinElement this[string elementName] {
			get { SkinElement element; return elementName != null && elements.TryGetValue(elementName, out element) ? element : null; }
		}
		public SkinElement AddElement(string elementName) {
			SkinElement element = this[elementName];
			if(element == null) {
				element = new SkinElement();
				elements[elementName] = element;
			}
			return element;
		}
	}
	public partial class SkinContainer {
		public SkinContainer(string skinName) { SkinName = skinName; }
		public string SkinName { get; private set; }
	}
	// Products whose skins are kept apart (one Skin object per product and skin name).
	public static partial class SkinProductId {
		public const string Common = "Common";
		public const string Grid = "Grid";
		public const string Editors = "Editors";
		public const string Ribbon = "Ribbon";
		public const string Bars = "Bars";
		public const string Form = "Form";
		public const string TreeMap = "TreeMap";
	}
	public partial class SkinManager {
		// The standard skins' names, as the program's skin gallery lists them (set before the default manager is made).
		static readonly string[] standardSkinNames = { "DevExpress Style", "DevExpress Dark Style", "Office 2016 Colorful", "Office 2016 Dark", "Office 2016 Black",
			"The Bezier", "Office 2013", "Office 2019 Colorful", "Office 2013 Dark Gray", "Office 2013 Light Gray", "Office 2010 Blue", "Office 2010 Black",
			"Office 2010 Silver", "Visual Studio 2013 Blue", "Visual Studio 2013 Dark", "Visual Studio 2013 Light", "Seven Classic", "VS2010" };
		static readonly SkinManager defaultManager = new SkinManager();
		readonly Dictionary<string, Dictionary<string, Skin>> skins = new Dictionary<string, Dictionary<string, Skin>>();
		readonly List<SkinContainer> containers = new List<SkinContainer>();
		public static SkinManager Default { get { return defaultManager; } }
		// Forms paint with Windows Forms here: there is no skinned frame to turn on.
		public static void EnableFormSkins() { }
		public static void EnableMdiFormSkins() { }
		public SkinManager() {
			RegisterSkin(DevExpress.LookAndFeel.UserLookAndFeel.DefaultSkinName);
			foreach(string skinName in standardSkinNames)
				RegisterSkin(skinName);
		}
		// The registered skins, in the order they were registered.
		public IEnumerable<SkinContainer> Skins { get { return containers; } }
		public void RegisterSkin(string skinName) {
			if(GetValidSkinName(skinName) == null) containers.Add(new SkinContainer(skinName));
		}
		public string GetValidSkinName(string skinName) {
			foreach(SkinContainer container in containers)
				if(string.Equals(container.SkinName, skinName, StringComparison.OrdinalIgnoreCase)) return container.SkinName;
			return null;
		}
		// The skin of one product for the provider's skin name; created on first use.
		public Skin GetSkin(string productId, ISkinProvider provider) {
			return GetSkin(productId, provider == null ? null : provider.SkinName);
		}
		public Skin GetSkin(string productId, string skinName) {
			if(string.IsNullOrEmpty(skinName)) skinName = DevExpress.LookAndFeel.UserLookAndFeel.DefaultSkinName;
			Dictionary<string, Skin> productSkins;
			if(!skins.TryGetValue(productId, out productSkins)) {
				productSkins = new Dictionary<string, Skin>(StringComparer.OrdinalIgnoreCase);
				skins[productId] = productSkins;
			}
			Skin skin;
			if(!productSkins.TryGetValue(skinName, out skin)) {
				skin = new Skin(skinName);
				productSkins[skinName] = skin;
				RegisterSkin(skinName);
				OnSkinCreated(productId, skin);
			}
			return skin;
		}
		partial void OnSkinCreatedCore(string productId, Skin skin);
		void OnSkinCreated(string productId, Skin skin) {
			if(productId == SkinProductId.Common) CommonSkins.FillDefaults(skin);
			if(productId == SkinProductId.Grid) GridSkins.FillDefaults(skin);
			OnSkinCreatedCore(productId, skin);
		}
	}
	public static partial class CommonColors {
		public const string Window = "Window";
		public const string WindowText = "WindowText";
		public const string Control = "Control";
		public const string ControlText = "ControlText";
		public const string DisabledControl = "DisabledControl";
		public const string DisabledText = "DisabledText";
		public const string Highlight = "Highlight";
		public const string HighlightText = "HighlightText";
	}
	public static partial class CommonSkins {
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin(SkinProductId.Common, provider); }
		internal static void FillDefaults(Skin skin) {
			// Every skin name gets the same system colours of this machine here, so skins don't
			// differ in colour, unlike the vendor skins, whose colours come from each skin's own
			// data.
			skin.Colors[CommonColors.Window] = SystemColors.Window;
			skin.Colors[CommonColors.WindowText] = SystemColors.WindowText;
			skin.Colors[CommonColors.Control] = SystemColors.Control;
			skin.Colors[CommonColors.ControlText] = SystemColors.ControlText;
			skin.Colors[CommonColors.DisabledControl] = SystemColors.Control;
			skin.Colors[CommonColors.DisabledText] = SystemColors.GrayText;
			skin.Colors[CommonColors.Highlight] = SystemColors.Highlight;
			skin.Colors[CommonColors.HighlightText] = SystemColors.HighlightText;
		}
	}
	public static partial class GridSkins {
		public const string SkinBorder = "Border";
		public const string SkinHeader = "Header";
		public const string SkinCardEmptyArea = "CardEmptyArea";
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin(SkinProductId.Grid, provider); }
		internal static void FillDefaults(Skin skin) {
			// Only these three grid elements exist here, built from system colours, so any other
			// grid element name reads as null, while the vendor grid skin holds its full set of
			// elements.
			skin.AddElement(SkinBorder).Color.BackColor = SystemColors.Window;
			skin.AddElement(SkinHeader);
			SkinElement emptyArea = skin.AddElement(SkinCardEmptyArea);
			emptyArea.Color.BackColor = SystemColors.AppWorkspace;
		}
	}
}
