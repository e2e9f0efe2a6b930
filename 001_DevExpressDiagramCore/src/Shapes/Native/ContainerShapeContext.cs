/*
 * Extends the shape expression context with container measurements read from fixed parameter
 * slots, and converts paddings between absolute units and fractions of the size. The static
 * factories wrap the same conversions as named expression functions bound to one captured size.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class ContainerShapeContext : ShapeContext {
		const string ToAbsoluteFunctionName = "ToAbsolute";
		const string ToRatioFunctionName = "ToRatio";
		internal static ModifyObjectFunction<ThicknessInfo> CreateToAbsoluteFunction(Size size) {
			return new ModifyObjectFunction<ThicknessInfo>(ToAbsoluteFunctionName, (x) => {
				return ToAbsolute(size, x);
			});
		}
		internal static ModifyObjectFunction<ThicknessInfo> CreateToRatioFunction(Size size) {
			return new ModifyObjectFunction<ThicknessInfo>(ToRatioFunctionName, (x) => {
				return ToRatio(size, x);
			});
		}
		/// <summary>
		/// Slot layout: P[0] is the header height, P[1] to P[4] the header padding and P[5] to P[8]
		/// the padding, so the parameter array needs at least nine entries.
		/// </summary>
		public double HeaderHeight { get { return P[0]; } }
		public ThicknessInfo HeaderPadding { get { return new ThicknessInfo(P[1], P[2], P[3], P[4]); } }
		public ThicknessInfo Padding { get { return new ThicknessInfo(P[5], P[6], P[7], P[8]); } }
		/// <summary>
		/// Example: a header height of 30 in a shape 120 high gives 0.25; a zero Height yields
		/// infinity or NaN rather than an exception.
		/// </summary>
		public double HeaderHeightRatio { get { return HeaderHeight / Height; } }
		public ThicknessInfo HeaderPaddingRatio { get { return ToRatio(new Size(Width, Height), HeaderPadding); } }
		public ThicknessInfo PaddingRatio { get { return ToRatio(new Size(Width, Height), Padding); } }
		public ContainerShapeContext(Size size, double[] parameters)
			: base(size, parameters) {
		}
		static ThicknessInfo ToAbsolute(Size size, ThicknessInfo thicknessRatio) {
			return MathHelper.Scale(thicknessRatio, size);
		}
		/// <summary>
		/// Scales by 1/Width and 1/Height, the reciprocal of the size that ToAbsolute passes, so a
		/// zero dimension produces infinite ratios.
		/// </summary>
		static ThicknessInfo ToRatio(Size size, ThicknessInfo thickness) {
			return MathHelper.Scale(thickness, new Size(1d / size.Width, 1d / size.Height));
		}
	}
}
