/*
 * Small static helpers: clamping an integer to a range, testing membership in a range or in a list
 * of values, and averaging two colours.
 */
using System;
using System.Collections.Concurrent;

namespace AlreLor.ApplicationBuildingBlocks.Extensions
{
    public static class ControlsExtensions
    {
        /// <summary>
        /// Clamps x to lo..hi, e.g. (15, 0, 10) gives 10 and (-3, 0, 10) gives 0.
        /// </summary>
        public static int InRange(int x, int lo, int hi)
        {
            if (x >= lo && x <= hi)
                return x;
            else if (x < lo)
                return lo;
            else
                return hi;
        }

        public static bool IsInRange(int x, int lo, int hi)
        {
            return x >= lo && x <= hi;
        }

        public static bool IsIn<T>(T source, params T[] values)
        {
            foreach (var item in values)
            {
                if (item.Equals(source))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Averages each channel and rounds down by shifting, e.g. R 255 and 0 gives 127, which
        /// keeps every channel within 0..255.
        /// </summary>
        public static System.Drawing.Color HalfMix(System.Drawing.Color one, System.Drawing.Color two)
        {
            return System.Drawing.Color.FromArgb((one.A + two.A) >> 1,
                                                 (one.R + two.R) >> 1,
                                                 (one.G + two.G) >> 1,
                                                 (one.B + two.B) >> 1);
        }
    }
}
