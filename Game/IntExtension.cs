/// <summary>
/// int and ulong helpers
/// </summary>
public static class IntExtension
{
    /// <summary>
    /// where val lies between bottom and top, 0..1
    /// </summary>
    public static float GetPercent(this int val, int bottom, int top)
    {
        if (top <= bottom)
        {
            return 0f;
        }
        float ret = (float)(val - bottom) / (top - bottom);
        return ret < 0f ? 0f : (ret > 1f ? 1f : ret);
    }

    public static float GetPercent(this ulong val, ulong bottom, ulong top, bool limit)
    {
        if (top <= bottom)
        {
            return 0f;
        }
        float ret = ((float)val - bottom) / (top - bottom);
        if (limit)
        {
            ret = ret < 0f ? 0f : (ret > 1f ? 1f : ret);
        }
        return ret;
    }
}
