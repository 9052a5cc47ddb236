/// <summary>
/// float helpers
/// </summary>
public static class FloatExtension
{
    /// <summary>
    /// a 0..1 fraction as a percent number: 0.256 -> "25.6"
    /// </summary>
    public static string ToPercentStr(float val)
    {
        return (val * 100f).ToString("0.#");
    }
}
