using System;
using System.Drawing;
using DevExpress.TreeMap;
namespace DevExpress.XtraTreeMap.Native {
	public static class ColorizerCalculator {
		static int Mix(int a, int b, double t) {
			return Math.Max(0, Math.Min(255, (int)Math.Round(a + (b - a) * t)));
		}
		// Goes from color1 (t = 0) to color2 (t = 1), channel by channel, alpha included.
		public static Color MixColors(Color color1, Color color2, double t) {
			if(double.IsNaN(t)) return Color.Empty;
			t = Math.Max(0, Math.Min(1, t));
			return Color.FromArgb(Mix(color1.A, color2.A, t), Mix(color1.R, color2.R, t), Mix(color1.G, color2.G, t), Mix(color1.B, color2.B, t));
		}
		// The palette colour of the range that holds the item's value: range i runs from rangeStops[i] up to
		// rangeStops[i + 1], the last range includes its upper stop. Values outside every range get no colour.
		public static Color GetItemColor(ITreeMapItem item, DoubleCollection rangeStops, Palette palette) {
			if(item == null || rangeStops == null || palette == null || palette.IsEmpty || rangeStops.Count < 2)
				return Color.Empty;
			double[] stops = rangeStops.ToArray();
			Array.Sort(stops);
			double value = item.Value;
			for(int i = 0; i < stops.Length - 1; i++) {
				bool isLast = i == stops.Length - 2;
				if(value >= stops[i] && (value < stops[i + 1] || isLast && value <= stops[i + 1]))
					return palette.GetColor(i);
			}
			return Color.Empty;
		}
	}
}
