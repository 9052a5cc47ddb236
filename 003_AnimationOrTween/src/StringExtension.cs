using System;
using System.Collections.Specialized;

/// <summary>
/// string helpers
/// </summary>
public static class StringExtension
{
    public static int ToInt(string str, int defaultValue)
    {
        int ret;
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
        NameValueCollection ret = new NameValueCollection();
        foreach (string pair in query.TrimStart('?').Split('&'))
        {
            if (string.IsNullOrEmpty(pair))
            {
                continue;
            }
            int index = pair.IndexOf('=');
            string key = index < 0 ? pair : pair.Substring(0, index);
            string value = index < 0 ? string.Empty : pair.Substring(index + 1);
            ret.Add(Uri.UnescapeDataString(key), Uri.UnescapeDataString(value.Replace('+', ' ')));
        }
        return ret;
    }
}
