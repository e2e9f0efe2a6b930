/*
 * Rounding helpers that turn double coordinates into ints.
 */
using System;
namespace DevExpress.XtraTreeMap.Native {
    public static class MathUtils {
        /// <summary>
        /// Rounds halves away from zero, so 2.5 gives 3 and -2.5 gives -3.
        /// </summary>
        public static int StrongRound(double value) {
            return Math.Sign(value) * (int)(Math.Abs(value) + 0.5);
        }
        public static int Ceiling(double doubleNumber)
        {
            return (int)Math.Ceiling(doubleNumber);
        }
    }
}
