using System;

namespace AlreLor.Services
{

    public class DefaultRandomNumberGenerator : IRandomNumberGenerator
    {
        private Random m_Rnd;

        public DefaultRandomNumberGenerator()
        {
            this.m_Rnd = new Random(checked((int)(DateTime.Now.Ticks % 2147483647L)));
        }

        public int Next()
        {
            return this.m_Rnd.Next();
        }

        public int Next(object maxValue)
        {
            return this.m_Rnd.Next(System.Convert.ToInt32(maxValue));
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
