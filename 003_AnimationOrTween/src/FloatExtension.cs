using System;

/// <summary>
/// float, double and DateTime helpers
/// </summary>
public static class FloatExtension
{
    public static int CeilToInt(this float val)
    {
        return (int)Math.Ceiling(val);
    }

    public static int CeilToInt(this double val)
    {
        return (int)Math.Ceiling(val);
    }

    /// <summary>
    /// one decimal, none when it is zero: 1.5 -> "1.5", 2 -> "2"
    /// </summary>
    public static string ToFloat1NoneZeroStr(this float val)
    {
        return val.ToString("0.#");
    }

    /// <summary>
    /// a 0..1 fraction as a percent number: 0.256 -> "25.6"
    /// </summary>
    public static string ToPercentStr(float val)
    {
        return (val * 100f).ToString("0.#");
    }

    /// <summary>
    /// seconds left until that time
    /// </summary>
    public static float LeftSec(this DateTime time)
    {
        return (float)(time - LorleTor.ALVARIODateTime.Now).TotalSeconds;
    }
}
