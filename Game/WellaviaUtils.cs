/// <summary>
/// random numbers and JavaScript string escaping
/// </summary>
public class WellaviaUtils
{
    /// <summary>
    /// min..max-1
    /// </summary>
    public static int RandomInt(int min, int max)
    {
        return ALVARIOUtils.RandUtil.RandInt(min, max);
    }

    /// <summary>
    /// escapes a string to sit inside a JavaScript string literal
    /// </summary>
    public static string EncodeJsString(string s)
    {
        return System.Web.HttpUtility.JavaScriptStringEncode(s);
    }
}
