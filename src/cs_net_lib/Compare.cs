using System;

namespace cs_net_lib
{
    /// <summary>Compares lengths with a small tolerance, so values that differ only by rounding count as equal.</summary>
    public static class Compare
    {
        private const double Epsilon = 0.001;

        public static bool GT(double a, double b) => a - b > Epsilon;

        public static bool LT(double a, double b) => b - a > Epsilon;

        public static bool LE(double a, double b) => !GT(a, b);

        public static bool NE(double a, double b) => Math.Abs(a - b) > Epsilon;

        public static void Swap<T>(ref T a, ref T b)
        {
            T first = a;
            a = b;
            b = first;
        }
    }
}
