/*
 * Wraps System.Random behind IRandomNumberGenerator and seeds it from the clock once per instance.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;

    public class DefaultRandomNumberGenerator : IRandomNumberGenerator
    {
        private Random m_Rnd;

        public DefaultRandomNumberGenerator()
        {
            // Ticks are never negative, so the remainder lies between 0 and 2147483646 and always
            // fits in an int.
            this.m_Rnd = new Random(checked((int) (DateTime.Now.Ticks % 0x7fffffffL)));
        }

        public int Next()
        {
            return this.m_Rnd.Next();
        }

        /// <summary>
        /// maxValue is converted with Visual Basic rules, so a string such as "10" works; the
        /// result runs from 0 up to, but not including, that value.
        /// </summary>
        public int Next(object maxValue)
        {
            return this.m_Rnd.Next(Conversions.ToInteger(maxValue));
        }

        public int Next(int minValue, int maxValue)
        {
            return this.m_Rnd.Next(minValue, maxValue);
        }

        public double NextDouble()
        {
            return this.m_Rnd.NextDouble();
        }
    }
}
