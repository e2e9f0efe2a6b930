/*
 * Maps zoom factors onto an integer scale of equal-ratio steps, so deltas can be added and the
 * result converted back. The constructor expands each anchor table into a list of log-spaced
 * values covering one decade. LinearizeZoomFactor and DelinearizeZoomFactor convert through that
 * list, using one list below zoom 1 and another from 1 up. ModifyZoomFactor, Floor and Ceiling all
 * linearize, adjust the integer and delinearize.
 */
namespace DevExpress.Diagram.Core.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Internal;
	public sealed class ZoomHelper {
		/// <summary>
		/// One small step is 30 linear units and four make a large step of 120, which is the
		/// spacing between adjacent anchor-table entries.
		/// </summary>
		const int SmallDelta = 30;
		const int LargeDeltaPerSmallDelta = 4;
		const int LargeDelta = SmallDelta * LargeDeltaPerSmallDelta;
		const int LargeDeltaZoomFactorPrecision = 2;
		const int SmallDeltaZoomFactorPrecision = 4;
		public static readonly ZoomHelper Default;
		public static readonly ZoomHelper ReportDesigner;
		static readonly int[] DefaultLargeDeltaZoomFactors;
		static readonly int[] ReportDesignerNegativeLargeDeltaZoomFactors;
		readonly List<int> negativeSmallDeltaZoomFactors;
		readonly List<int> positiveSmallDeltaZoomFactors;
		static ZoomHelper() {
			DefaultLargeDeltaZoomFactors = new[] { 100, 110, 120, 130, 140, 150, 160, 170, 185, 200, 215, 230, 250, 275, 300, 325, 350, 375, 400, 430, 465, 500, 540, 585, 633, 685, 740, 800, 860, 930, 1000 };
			// Zero entries are not zoom values; CalculateActualLargeDeltaZoomFactors fills them by
			// log interpolation between the nearest nonzero neighbours.
			ReportDesignerNegativeLargeDeltaZoomFactors = new[] { 100, 105, 110, 115, 125, 130, 135, 0, 150, 0, 165, 0, 180, 190, 200, 0, 225, 0, 250, 0, 275, 0, 300, 320, 340, 360, 380, 400, 420, 445, 0, 500, 525, 550, 575, 600, 633, 665, 700, 0, 775, 0, 850, 900, 950, 1000 };
			Default = new ZoomHelper(DefaultLargeDeltaZoomFactors, DefaultLargeDeltaZoomFactors);
			ReportDesigner = new ZoomHelper(DefaultLargeDeltaZoomFactors, ReportDesignerNegativeLargeDeltaZoomFactors);
		}
		/// <summary>
		/// The 31-entry default table yields 30 × 4 + 1 = 121 small values, so one decade spans 120
		/// × 30 = 3600 linear units.
		/// </summary>
		public ZoomHelper(int[] positiveLargeDeltaZoomFactors, int[] negativeLargeDeltaZoomFactors) {
			positiveLargeDeltaZoomFactors = CalculateActualLargeDeltaZoomFactors(positiveLargeDeltaZoomFactors);
			negativeLargeDeltaZoomFactors = CalculateActualLargeDeltaZoomFactors(negativeLargeDeltaZoomFactors);
			positiveSmallDeltaZoomFactors = CalculateSmallDeltaZoomFactors(positiveLargeDeltaZoomFactors);
			negativeSmallDeltaZoomFactors = CalculateSmallDeltaZoomFactors(negativeLargeDeltaZoomFactors);
		}
		/// <summary>
		/// At each nonzero entry, fills the indices from the previous nonzero entry up to just
		/// before it; for 135, 0, 150 the gap becomes round(sqrt(135 × 150)) = 142.
		/// </summary>
		static int[] CalculateActualLargeDeltaZoomFactors(int[] largeDeltaZoomFactors) {
			var actualLargeDeltaZoomFactors = new int[largeDeltaZoomFactors.Length];
			var baseIndex = 0;
			for (var i = 1; i < largeDeltaZoomFactors.Length; i++) {
				if (largeDeltaZoomFactors[i] != 0) {
					var j = baseIndex;
					foreach (var item in Interpolate(largeDeltaZoomFactors[baseIndex], largeDeltaZoomFactors[i], i - baseIndex, 0)) {
						actualLargeDeltaZoomFactors[j] = item;
						j++;
					}
					baseIndex = i;
				}
			}
			// Interpolate never emits its end value, so the last entry is copied directly.
			actualLargeDeltaZoomFactors[largeDeltaZoomFactors.Length - 1] = largeDeltaZoomFactors[largeDeltaZoomFactors.Length - 1];
			return actualLargeDeltaZoomFactors;
		}
		/// <summary>
		/// Each adjacent pair yields four values, excluding its end; the last anchor, scaled by
		/// 100, is appended to close the decade.
		/// </summary>
		static List<int> CalculateSmallDeltaZoomFactors(int[] largeDeltaZoomFactors) {
			return largeDeltaZoomFactors.Take(largeDeltaZoomFactors.Length - 1).Zip(largeDeltaZoomFactors.Skip(1), (baseFactor, nextFactor) => {
				return Interpolate(baseFactor, nextFactor, SmallDeltaZoomFactorPrecision, LargeDeltaZoomFactorPrecision);
			}).SelectMany(x => x).Concat(Pow10(largeDeltaZoomFactors.Last(), LargeDeltaZoomFactorPrecision).Yield()).ToList();
		}
		/// <summary>
		/// Returns count values starting at the scaled base, equally spaced in log10 and rounded to
		/// int; nextFactor itself is excluded.
		/// </summary>
		static IEnumerable<int> Interpolate(int baseFactor, int nextFactor, int count, int presision) {
			baseFactor = Pow10(baseFactor, presision);
			nextFactor = Pow10(nextFactor, presision);
			var baseFactorLog = Math.Log10(baseFactor);
			var nextFactorLog = Math.Log10(nextFactor);
			var step = (nextFactorLog - baseFactorLog) / count;
			return baseFactor.Yield().Concat(
				Enumerable.Range(1, count - 1)
				.Select(i => baseFactorLog + step * i)
				.Select(x => (int)Math.Round(Math.Pow(10, x)))
			);
		}
		static int Pow10(int i, int p) {
			while ((p = p - 1) >= 0) {
				i *= 10;
			}
			return i;
		}
		/// <summary>
		/// Splits the factor into a decade exponent and a mantissa scaled to the list, then
		/// combines the bracketing index with a proportional offset. With the default table, 1.0
		/// gives exponent 0, number 10000, index 0 and result 0, while 10.0 gives 3600.
		/// </summary>
		public int LinearizeZoomFactor(double zoomFactor) {
			var smallDeltaZoomFactors = zoomFactor < 1 ? negativeSmallDeltaZoomFactors : positiveSmallDeltaZoomFactors;
			var exponent = (int)Math.Floor(Math.Log10(zoomFactor));
			var number = (int)Math.Round(zoomFactor / Math.Pow(10, exponent - SmallDeltaZoomFactorPrecision));
			// A mantissa that rounds up to the last value starts the next decade at its first
			// entry, which keeps baseFactorIndex + 1 in range.
			if (number == smallDeltaZoomFactors.Last()) {
				exponent++;
				number = smallDeltaZoomFactors.First();
			}
			var baseFactorIndex = smallDeltaZoomFactors.BinarySearch(number);
			// A miss returns the complement of the insertion point; subtracting one selects the
			// entry just below number.
			if (baseFactorIndex < 0) {
				baseFactorIndex = ~baseFactorIndex - 1;
			}
			var baseFactor = smallDeltaZoomFactors[baseFactorIndex];
			var nextFactor = smallDeltaZoomFactors[baseFactorIndex + 1];
			var positionWithin = (int)Math.Round((double)(SmallDelta * (number - baseFactor)) / (double)(nextFactor - baseFactor));
			var actualNumber = exponent * ((smallDeltaZoomFactors.Count - 1)) + baseFactorIndex;
			return SmallDelta * actualNumber + positionWithin;
		}
		public double DelinearizeZoomFactor(int linearizedZoomFactor) {
			var smallDeltaZoomFactors = linearizedZoomFactor < 0 ? negativeSmallDeltaZoomFactors : positiveSmallDeltaZoomFactors;
			var positionWithin = 0;
			// Div rounds toward negative infinity, so remainders stay non-negative: -7 over 30
			// gives -1 remainder 23, which keeps list indices valid below zoom 1.
			var actualNumber = DivRem(linearizedZoomFactor, SmallDelta, out positionWithin);
			var stepsCount = smallDeltaZoomFactors.Count - 1;
			var baseFactorIndex = 0;
			var exponent = DivRem(actualNumber, stepsCount, out baseFactorIndex);
			var baseFactor = smallDeltaZoomFactors[baseFactorIndex];
			var nextFactor = smallDeltaZoomFactors[baseFactorIndex + 1];
			// Interpolates linearly within the small step; a linear value of 0 gives 10000 × 10^-4
			// = 1.0.
			var number = Math.Round((baseFactor * SmallDelta + positionWithin * (double)(nextFactor - baseFactor)) / SmallDelta);
			return number * Math.Pow(10, exponent - SmallDeltaZoomFactorPrecision);
		}
		static int Div(int a, int b) {
			if (a >= 0)
				return a / b;
			return -((-a + b - 1) / b);
		}
		static int DivRem(int a, int b, out int rem) {
			var result = Div(a, b);
			rem = a - result * b;
			return result;
		}
		static int Rem(int a, int b) {
			int rem;
			DivRem(a, b, out rem);
			return rem;
		}
		public double ModifyZoomFactor(double zoomFactor, int delta) {
			var linearizedZoomFactor = LinearizeZoomFactor(zoomFactor);
			linearizedZoomFactor += delta;
			var result = DelinearizeZoomFactor(linearizedZoomFactor);
			return result;
		}
		/// <summary>
		/// Rounds to the nearest multiple of 30; for example, 40 becomes 30.
		/// </summary>
		public static int CoerceDelta(int delta) {
			return (int)Math.Round(delta / (double)SmallDelta) * SmallDelta;
		}
		/// <summary>
		/// Snaps down to a multiple of 120. For negative values, rounding the magnitude up is the
		/// downward direction, so -250 becomes -360, while 250 becomes 240.
		/// </summary>
		public double Floor(double zoomFactor) {
			var linearizedZoomFactor = LinearizeZoomFactor(zoomFactor);
			var flooredLinearizedZoomFactor = linearizedZoomFactor < 0 ? CeilingNormalized(linearizedZoomFactor) : FloorLinearized(linearizedZoomFactor);
			return DelinearizeZoomFactor(flooredLinearizedZoomFactor);
		}
		/// <summary>
		/// Snaps up the same way: 250 becomes 360 and -250 becomes -240.
		/// </summary>
		public double Ceiling(double zoomFactor) {
			var linearizedZoomFactor = LinearizeZoomFactor(zoomFactor);
			var ceiledZoomFactor = linearizedZoomFactor < 0 ? FloorLinearized(linearizedZoomFactor) : CeilingNormalized(linearizedZoomFactor);
			return DelinearizeZoomFactor(ceiledZoomFactor);
		}
		static int FloorLinearized(int linearizedZoomFactor) {
			return Math.Sign(linearizedZoomFactor) * (Math.Abs(linearizedZoomFactor) / LargeDelta) * LargeDelta;
		}
		static int CeilingNormalized(int linearizedZoomFactor) {
			return Math.Sign(linearizedZoomFactor) * ((Math.Abs(linearizedZoomFactor) + LargeDelta - 1) / LargeDelta) * LargeDelta;
		}
	}
}
