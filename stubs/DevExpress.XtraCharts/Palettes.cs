// Plain stand-in for the charts model's palettes and appearances: named colour lists held in repositories.
using System;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.XtraCharts {
	public partial class PaletteEntry {
		public PaletteEntry(Color color) { Color = color; }
		public Color Color { get; set; }
	}
	public partial class Palette {
		readonly List<PaletteEntry> entries = new List<PaletteEntry>();
		public Palette(string name, params Color[] colors) {
			Name = name;
			DisplayName = name;
			foreach (Color color in colors)
				entries.Add(new PaletteEntry(color));
		}
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public int Count { get { return entries.Count; } }
		public PaletteEntry this[int index] { get { return entries[index]; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AppearanceRepository {
		readonly Dictionary<string, DevExpress.XtraCharts.Native.ChartAppearance> appearances = new Dictionary<string, DevExpress.XtraCharts.Native.ChartAppearance>();
		public AppearanceRepository() {
			// Only these three appearances exist in this stub, and each display name equals its
			// name, so LocalizedNames repeats Names; the charts library ships many more
			// appearances with localized names.
			foreach (string name in new[] { "Default", "Light", "Dark" })
				appearances[name] = new DevExpress.XtraCharts.Native.ChartAppearance(name);
		}
		public DevExpress.XtraCharts.Native.ChartAppearance this[string name] { get { DevExpress.XtraCharts.Native.ChartAppearance appearance; return appearances.TryGetValue(name, out appearance) ? appearance : null; } }
		public string[] Names { get { return new List<string>(appearances.Keys).ToArray(); } }
		public string[] LocalizedNames {
			get {
				List<string> names = new List<string>();
				foreach (DevExpress.XtraCharts.Native.ChartAppearance appearance in appearances.Values)
					names.Add(appearance.DisplayName);
				return names.ToArray();
			}
		}
	}
}
namespace DevExpress.Charts.Native {
	public static partial class ChartDebug {
		public static void Fail(string message) { System.Diagnostics.Debug.Fail(message); }
		public static void Assert(bool condition) { System.Diagnostics.Debug.Assert(condition); }
		public static void Assert(bool condition, string message) { System.Diagnostics.Debug.Assert(condition, message); }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class PaletteRepository {
		readonly Dictionary<string, Palette> palettes = new Dictionary<string, Palette>();
		public PaletteRepository() {
			// Only these two palettes are built in here, unlike the charts library, whose
			// repository holds many more predefined palettes.
			Add(new Palette("Default", Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod));
			Add(new Palette("Grayscale", Color.Black, Color.DimGray, Color.Gray, Color.Silver));
		}
		public void Add(Palette palette) { palettes[palette.Name] = palette; }
		public Palette this[string name] { get { Palette palette; return palettes.TryGetValue(name, out palette) ? palette : null; } }
		public string[] PaletteNames { get { return new List<string>(palettes.Keys).ToArray(); } }
	}
	public partial class ChartAppearance {
		public ChartAppearance(string name) { Name = name; DisplayName = name; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
	}
	public static partial class TypeConverterHelper {
		public static T GetElement<T>(object value) where T : class {
			T element = value as T;
			if (element != null)
				return element;
			System.Reflection.PropertyInfo property = value == null ? null : value.GetType().GetProperty("ChartElement");
			return property == null ? null : property.GetValue(value, null) as T;
		}
	}
	public partial class Chart {
		readonly PaletteRepository paletteRepository = new PaletteRepository();
		readonly PaletteRepository indicatorsPaletteRepository = new PaletteRepository();
		readonly AppearanceRepository appearanceRepository = new AppearanceRepository();
		public PaletteRepository PaletteRepository { get { return paletteRepository; } }
		public PaletteRepository IndicatorsPaletteRepository { get { return indicatorsPaletteRepository; } }
		public AppearanceRepository AppearanceRepository { get { return appearanceRepository; } }
		public string PaletteName { get; set; } = "Default";
		public string IndicatorsPaletteName { get; set; } = "Default";
		public Palette Palette { get { return paletteRepository[PaletteName]; } }
		public Palette IndicatorsPalette { get { return indicatorsPaletteRepository[IndicatorsPaletteName]; } }
	}
	public partial interface ILegendItem {
		Legend Legend { get; set; }
	}
}
