using System.Text;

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
        StringBuilder sb = new StringBuilder();
        foreach (char c in s)
        {
            switch (c)
            {
                case '\"': sb.Append("\\\""); break;
                case '\'': sb.Append("\\\'"); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                default:
                    if (c < ' ' || c > '~')
                    {
                        sb.AppendFormat("\\u{0:x4}", (int)c);
                    }
                    else
                    {
                        sb.Append(c);
                    }
                    break;
            }
        }
        return sb.ToString();
    }
}
