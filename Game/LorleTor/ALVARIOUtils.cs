/*
 * Small static helpers: per-thread random numbers, a flag check over a string array, conversion of
 * protocol seconds into local time, and numeric and time extension methods.
 */
using System;
using LorleTor;

namespace ALVARIOUtils
{
    public static class RandUtil
    {
        [ThreadStatic] private static Random _rand;
        /// <summary>
        /// [ThreadStatic] gives each thread its own Random. It is created lazily here because a
        /// field initializer would run on one thread only. The Guid hash seed keeps Randoms made at
        /// the same moment from producing the same sequence.
        /// </summary>
        private static Random Rand { get { if (_rand == null) _rand = new Random(Guid.NewGuid().GetHashCode()); return _rand; } }

        // [min, max)
        public static int RandInt(int min, int max)
        {
            // An empty or reversed range returns min, so RandInt(5, 5) is 5.
            if (max <= min) return min;
            return Rand.Next(min, max);
        }

        // [min, max)
        public static ulong RandUint64(ulong min, ulong max)
        {
            if (max <= min) return min;
            var buf = new byte[8];
            Rand.NextBytes(buf);
            // Eight random bytes form a ulong, which is reduced modulo the span and shifted by
            // min. For min 10 and max 13 the span is 3, so the result is 10, 11 or 12.
            return min + BitConverter.ToUInt64(buf, 0) % (max - min);
        }
    }

    public static class StringUtil
    {
        // "" stands for the default section: always there
        public static bool HaveArg(string[] args, string key)
        {
            if (string.IsNullOrEmpty(key)) return true;
            return args != null && Array.IndexOf(args, key) >= 0;
        }
    }

    public static class DateTimeUtil
    {
        static readonly DateTime _epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // protocol time: seconds since 1970-01-01 UTC
        public static DateTime UnNetProtocolTime(double sec)
        {
            return _epoch.AddSeconds(sec).ToLocalTime();
        }
    }
}

namespace LorleTor
{
    public static class ALVARIOExtensions
    {
        public static long FloorToInt64(this double v) { return (long)Math.Floor(v); }
        public static int CeilToInt(this double v) { return (int)Math.Ceiling(v); }
        public static int CeilToInt(this float v) { return (int)Math.Ceiling(v); }
        public static int Limit(this int v, int min, int max) { return v < min ? min : (v > max ? max : v); }
        public static bool Between(this int v, int min, int max) { return v >= min && v <= max; }
        public static string ToFloat1NoneZeroStr(this float v) { return v.ToString("0.#", System.Globalization.CultureInfo.InvariantCulture); }
        public static double LeftSec(this DateTime t) { return (t - ALVARIODateTime.Now).TotalSeconds; }
    }
}
