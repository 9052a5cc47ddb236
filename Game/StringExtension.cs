/*
 * Parses a whole-number string with a fallback value, and splits a query string into name/value
 * pairs.
 */
using System.Collections.Specialized;

/// <summary>
/// string helpers
/// </summary>
public static class StringExtension
{
    public static int ToInt(string str, int defaultValue)
    {
        int ret;
        // Null, out-of-range or non-numeric input, e.g. "12x", gives defaultValue instead.
        if (!int.TryParse(str, out ret))
        {
            ret = defaultValue;
        }
        return ret;
    }

    /// <summary>
    /// "a=1&amp;b=2" -> a NameValueCollection
    /// </summary>
    public static NameValueCollection ParseQueryString(string query)
    {
        return System.Web.HttpUtility.ParseQueryString(query);
    }
}
