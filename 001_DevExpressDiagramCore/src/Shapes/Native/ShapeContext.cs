/*
 * Evaluation context for shape expressions that exposes the parameter array as P, and each of its
 * first ten slots three ways: raw, multiplied by the width and multiplied by the height. These
 * products let an expression write P1W instead of P[1] * W.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Shapes.Native {
	class ShapeContext : CriteriaOperatorContextBase {
		readonly double[] parameters;
		/// <summary>
		/// Each getter indexes the array when read, so a slot past its length throws, and a null
		/// array throws for every one of them; example: W = 200 and P[1] = 0.25 give P1W = 50.
		/// </summary>
		public double P0 { get { return P[0]; } }
		public double P0W { get { return P[0] * W; } }
		public double P0H { get { return P[0] * H; } }
		public double P1 { get { return P[1]; } }
		public double P1W { get { return P[1] * W; } }
		public double P1H { get { return P[1] * H; } }
		public double P2 { get { return P[2]; } }
		public double P2W { get { return P[2] * W; } }
		public double P2H { get { return P[2] * H; } }
		public double P3 { get { return P[3]; } }
		public double P3W { get { return P[3] * W; } }
		public double P3H { get { return P[3] * H; } }
		public double P4 { get { return P[4]; } }
		public double P4W { get { return P[4] * W; } }
		public double P4H { get { return P[4] * H; } }
		public double P5 { get { return P[5]; } }
		public double P5W { get { return P[5] * W; } }
		public double P5H { get { return P[5] * H; } }
		public double P6 { get { return P[6]; } }
		public double P6W { get { return P[6] * W; } }
		public double P6H { get { return P[6] * H; } }
		public double P7 { get { return P[7]; } }
		public double P7W { get { return P[7] * W; } }
		public double P7H { get { return P[7] * H; } }
		public double P8 { get { return P[8]; } }
		public double P8W { get { return P[8] * W; } }
		public double P8H { get { return P[8] * H; } }
		public double P9 { get { return P[9]; } }
		public double P9W { get { return P[9] * W; } }
		public double P9H { get { return P[9] * H; } }
		public double[] P { get { return parameters; } }
		/// <summary>
		/// The array is kept by reference rather than copied, so later changes to its entries show
		/// up in every property.
		/// </summary>
		public ShapeContext(Size size, double[] parameters)
			: base(size) {
			this.parameters = parameters;
		}
	}
}
