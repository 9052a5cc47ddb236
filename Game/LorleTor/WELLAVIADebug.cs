/*
 * Static logger that writes messages to the console in a bracket-token colour markup and forwards
 * them to registered listeners. Each of Info, Log, LogWarning and LogError runs under one shared
 * lock; the last three run only when DebugMode is on, and Info runs regardless. Console output
 * happens only when the application's engine type is Console. It is printed by ColorWriteLine,
 * which reports colour changes through OnForegroundColorChangeCB rather than setting the console
 * colour itself. Listeners get either the format with colour tokens stripped plus its arguments
 * (LogEventPure) or one fully built line with timestamp and tokens. Init should run first so the
 * baseline colour is Gray.
 */
using System;
using System.Collections.Generic;

namespace LorleTor
{
    /**
	 * 
    [Blue] Blue
    [Green] Green
    [Cyan] Cyan
    [Red] Red
    [Magenta] Magenta
    [Yellow] Yellow
    [White] White
    [DarkGray] DarkGray
    [Gray] Gray
    [DarkCyan] DarkCyan
    [Black] Black
    [DarkBlue] DarkBlue
    [DarkGreen] DarkGreen
    [DarkRed] DarkRed
    [DarkMagenta] DarkMagenta
    [DarkYellow] DarkYellow
    [-] 
    */
    public class WellaviaDebug
    {
        /// <summary>
        /// Baseline colour used at the start and end of each console line and for "[-]" tokens;
        /// LogWarning and LogError swap it for the duration of one line.
        /// </summary>
        private static ALVARIOConsoleColor _defaultConsoleColor;

        /// <summary>
        /// Gates Log, LogWarning and LogError; Info ignores it.
        /// </summary>
        public static bool DebugMode = true;

        /** 
         * 目前的debuge會分為,檔案Log,畫面顯示Log,
         * LogEvnetPure為false 表示,畫面上包含時間訊息,LogEvnetPure 為ture表示沒有時間訊息
         */
        public static bool LogEventPure = true;

        public delegate void EventOnColorChange(ALVARIOConsoleColor color);
        /// <summary>
        /// Mirrors the string.Format signature, so listeners receive a composite format and its
        /// arguments rather than a finished string.
        /// </summary>
        public delegate void EventOnLog(string format, params object[] args);

        private static EventOnLog _onInfoCB;
        private static EventOnLog _onLogCB;
        private static EventOnLog _onLogErrorCB;
        private static EventOnLog _onLogWarningCB;
        private static EventOnColorChange _onForegroundColorChangeCB;
        /// <summary>
        /// Serialises all four log entry points, including their listener calls; Monitor locks are
        /// reentrant, so a listener that logs on the same thread does not block itself.
        /// </summary>
        private readonly static object _lock = new object();
        /// <summary>
        /// Optional prefix added to console lines and built strings; null or empty means no prefix.
        /// </summary>
        public static string Scope = "";
        static Dictionary<string, ALVARIOConsoleColor> _colorTable = new Dictionary<string, ALVARIOConsoleColor>();

        /// <summary>
        /// Removes the four message listeners; the colour-change listener is left registered.
        /// </summary>
        public static void ClearEvents()
        {
            _onInfoCB = null;
            _onLogCB = null;
            _onLogErrorCB = null;
            _onLogWarningCB = null;
        }

        public static event EventOnLog OnInfoCB
        {
            add { _onInfoCB += value; }
            remove { _onInfoCB -= value; }
        }
        public static event EventOnLog OnLogCB
        {
            add { _onLogCB += value; }
            remove { _onLogCB -= value; }
        }
        public static event EventOnLog OnLogErrorCB
        {
            add { _onLogErrorCB += value; }
            remove { _onLogErrorCB -= value; }
        }
        public static event EventOnLog OnLogWarningCB
        {
            add { _onLogWarningCB += value; }
            remove { _onLogWarningCB -= value; }
        }
        public static event EventOnColorChange OnForegroundColorChangeCB
        {
            add { _onForegroundColorChangeCB += value; }
            remove { _onForegroundColorChangeCB -= value; }
        }

        private static void InitColorTable()
        {
            _colorTable[""] = ALVARIOConsoleColor.Black;
        }
        
        public static void Init()
        {
            _defaultConsoleColor = ALVARIOConsoleColor.Gray;
            InitColorTable();
        }

        /// <summary>
        /// Only notifies the listener; with none registered, no colour change happens anywhere.
        /// </summary>
        private static void SetForegroundColor(ALVARIOConsoleColor color)
        {
            if (null != _onForegroundColorChangeCB) _onForegroundColorChangeCB(color);
        }

        /// <summary>
        /// Returns a new array of the same length holding the same element references, so listeners
        /// get an array separate from the caller's params array.
        /// </summary>
        static object[] EscapeParams(params object[] args)
        {
            object[] target = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                target[i] = args[i];
            }
            return target;
        }
        /// <summary>
        /// Checks for "[" + token + "]" starting exactly at index. j counts matched characters: 0
        /// must be '[', 1..token.Length must equal token, and token.Length+1 must be ']'. On
        /// success index moves onto the ']'; on failure it is untouched. For example, msg "[Red]x",
        /// index 0, token "Red": toLength is 5, positions 1-3 match, position 4 is ']', so index
        /// becomes 4. A string that ends before the ']' returns false.
        /// </summary>
        public static bool IsTokenMatch(string msg, ref int index, string token)
        {
            int srcLength = msg.Length;
            int toLength = token.Length + 2;
            int j = 0;
            // match [token] format
            for (int i = index; i < srcLength; i++)
            {
                //檢查開頭格式
                if (j == 0)
                {
                    if (msg[i + j] != '[') return false;
                }
                else
                {// match [token]
                    if (j == toLength - 1)
                    {
                        // 結尾格式
                        if (msg[i] != ']') return false;
                        // success match
                        index = index + (toLength - 1);
                        return true;
                    }
                    // 比對內容
                    if (msg[i] != token[j - 1])
                    {
                        return false;
                    }
                }

                j++;
            }
            return false;
        }

        /// <summary>
        /// Removes recognised colour tokens and keeps all other text, including '[' that starts no
        /// token. j marks the start of the pending run and count its length. For example,
        /// "[Red]Hi[-]!": the match at 0 moves i to 4 and sets j to 5, "Hi" accumulates, the match
        /// at 7 moves i to 9 and flushes "Hi", then "!" is flushed at the end, giving "Hi!". The
        /// colour found is discarded.
        /// </summary>
        public static string PureString(string msg)
        {
            int count = 0;
            int j = 0;

            bool match;
            var builder = new System.Text.StringBuilder();
            ALVARIOConsoleColor updateColor = _defaultConsoleColor;
            for (int i = 0; i < msg.Length; i++)
            {
                if (msg[i] == '[')
                {
                    match = FindColorToken(msg, ref i, _defaultConsoleColor, out updateColor);
                    if (match)
                    {
                        if (count > 0)
                        {
                            builder.Append(msg.Substring(j, count));
                        }
                        count = 0;
                        // i now sits on the token's closing ']', so the next run begins just after
                        // it.
                        j = i + 1;
                    }
                    else
                    {
                        count++;
                    }
                }
                else
                {
                    count++;
                }
            }
            // 將剩餘的填補
            if (count > 0)
            {
                builder.Append(msg.Substring(j, count));
            }
            return builder.ToString();

        }
        /// <summary>
        /// Each test starts from the same i, because IsTokenMatch moves i only on a match. Names
        /// are compared case-sensitively. "[-]" matches and gives defaultColor. No match returns
        /// false with defaultColor and i unchanged.
        /// </summary>
        public static bool FindColorToken(string msg, ref int i, ALVARIOConsoleColor defaultColor, out ALVARIOConsoleColor updateColor)
        {
            bool match = false;
            if (IsTokenMatch(msg, ref i, "Blue"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Blue;
            }
            else if (IsTokenMatch(msg, ref i, "Green"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Green;
            }
            else if (IsTokenMatch(msg, ref i, "Cyan"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Cyan;
            }
            else if (IsTokenMatch(msg, ref i, "Red"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Red;
            }
            else if (IsTokenMatch(msg, ref i, "Magenta"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Magenta;
            }
            else if (IsTokenMatch(msg, ref i, "Yellow"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Yellow;
            }
            else if (IsTokenMatch(msg, ref i, "White"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.White;
            }
            else if (IsTokenMatch(msg, ref i, "DarkGray"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkGray;
            }
            else if (IsTokenMatch(msg, ref i, "Gray"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Gray;
            }
            else if (IsTokenMatch(msg, ref i, "DarkCyan"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkCyan;
            }
            else if (IsTokenMatch(msg, ref i, "Black"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.Black;
            }
            else if (IsTokenMatch(msg, ref i, "DarkBlue"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkBlue;
            }
            else if (IsTokenMatch(msg, ref i, "DarkGreen"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkGreen;
            }
            else if (IsTokenMatch(msg, ref i, "DarkRed"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkRed;
            }
            else if (IsTokenMatch(msg, ref i, "DarkMagenta"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkMagenta;
            }
            else if (IsTokenMatch(msg, ref i, "DarkYellow"))
            {
                match = true;
                updateColor = ALVARIOConsoleColor.DarkYellow;
            }
            else if (IsTokenMatch(msg, ref i, "-"))
            {
                match = true;
                updateColor = defaultColor;
            }
            else
            {
                updateColor = defaultColor;
            }
            return match;
        }

        /// <summary>
        /// Uses the same scan as PureString, but prints each text run and then reports the token's
        /// colour. Text before a token therefore keeps the previous colour. The line ends with a
        /// newline and a reset to the baseline colour.
        /// </summary>
        public static void ColorWriteLine(string msg)
        {
            int count = 0;
            int j = 0;

            bool match;
            ALVARIOConsoleColor updateColor = _defaultConsoleColor;
            for (int i = 0; i < msg.Length; i++)
            {
                if (msg[i] == '[')
                {
                    match = FindColorToken(msg, ref i, _defaultConsoleColor, out updateColor);
                    if (match)
                    {
                        if (count > 0)
                        {
                            System.Console.Write(msg.Substring(j, count));
                        }
                        SetForegroundColor(updateColor);
                        count = 0;
                        j = i + 1;
                    }
                    else
                    {
                        count++;
                    }
                }
                else
                {
                    count++;
                }
            }
            // 將剩餘的填補
            if (count > 0)
            {
                System.Console.Write(msg.Substring(j, count));
            }
            System.Console.WriteLine();
            SetForegroundColor(_defaultConsoleColor);
        }

        /// <summary>
        /// Console lines get the Scope prefix but no timestamp. The listener always gets the format
        /// and its arguments separately; with LogEventPure off the format keeps its colour tokens.
        /// </summary>
        public static void Info(string format, params object[] args)
        {
            lock (_lock)
            {
                object[] _args = EscapeParams(args);
                if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(Scope)) sb.AppendFormat("[{0}] ", Scope);
                    // format must be valid for _args; AppendFormat throws FormatException
                    // otherwise.
                    sb.AppendFormat(format, _args);
                    ColorWriteLine(sb.ToString());
                }
                if (null != _onInfoCB)
                {
                    if (LogEventPure)
                    {
                        _onInfoCB(PureString(format), _args);
                    }
                    else
                    {
                        _onInfoCB(format, _args);
                    }
                }
            }
        }
        /// <summary>
        /// With LogEventPure on, the listener gets the token-stripped format and arguments; tokens
        /// inside argument values are not stripped. With it off, the listener gets the built line
        /// including timestamp, Scope and colour tokens.
        /// </summary>
        public static void Log(string format, params object[] args)
        {
            lock (_lock)
            {
                if (DebugMode)
                {
                    object[] _args = EscapeParams(args);

                    System.Text.StringBuilder sb = null;
                    
                    // The builder is created exactly when a later step reads it: console output,
                    // or a non-pure listener at the final branch.
                    if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console || (!LogEventPure && null != _onLogCB))
                    {
                        sb = new System.Text.StringBuilder();
                        // The "[DarkGray] ... [-]" wrapper prints the timestamp dark gray, then
                        // returns to the baseline colour.
                        sb.AppendFormat("[DarkGray]{0:yyyy-MM-dd HH:mm:ss.ff} [-]", ALVARIODateTime.Now);
                        // Scope is itself bracketed. Scope "Net" yields "[DarkCyan][Net] [-]", and
                        // since "[Net]" is not a colour token it prints literally in dark cyan.
                        if (!string.IsNullOrEmpty(Scope)) sb.AppendFormat("[DarkCyan][{0}] [-]", Scope);
                        sb.AppendFormat(format, _args);
                    }
                    if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console)
                    {
                        ColorWriteLine(sb.ToString());
                    }
                    if (null != _onLogCB)
                    {
                        if (LogEventPure)
                        {
                            _onLogCB(PureString(format), _args);
                        }
                        else
                        {
                            // Passing the finished line as the single argument of "{0}" keeps
                            // braces in the message from being read as placeholders by a listener
                            // that formats it.
                            _onLogCB("{0}", sb.ToString());
                        }
                    }
                }
            }
        }
        public static void LogWarning(string format, params object[] args)
        {
            lock (_lock)
            {
                if (DebugMode)
                {
                    object[] _args = EscapeParams(args);

                    System.Text.StringBuilder sb = null;
                    // Same rule as in Log: the builder exists exactly where the console write or
                    // the non-pure listener call reads it.
                    if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console || (!LogEventPure && null != _onLogWarningCB)) {
                        sb = new System.Text.StringBuilder();
                        sb.AppendFormat("[DarkGray]{0:yyyy-MM-dd HH:mm:ss.ff} [-]", ALVARIODateTime.Now);
                        if (!string.IsNullOrEmpty(Scope)) sb.AppendFormat("[DarkCyan][{0}] [-]", Scope);
                        sb.AppendFormat(format, _args);
                    }
                    if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console)
                    {
                        // Making Yellow the baseline for this line means text before any token,
                        // and every "[-]" inside the message, returns to yellow rather than gray.
                        // ColorWriteLine's closing reset therefore also reports yellow, so the
                        // saved colour is restored and reported afterwards.
                        var defaultColor = _defaultConsoleColor;
                        _defaultConsoleColor = ALVARIOConsoleColor.Yellow;
                        SetForegroundColor(_defaultConsoleColor);
                        ColorWriteLine(sb.ToString());
                        _defaultConsoleColor = defaultColor;
                        SetForegroundColor(_defaultConsoleColor);
                    }
                    if (null != _onLogWarningCB)
                    {
                        if (LogEventPure)
                        {
                            _onLogWarningCB(PureString(format), _args);
                        }
                        else
                        {
                            _onLogWarningCB("{0}", sb.ToString());
                        }
                    }
                }
            }
        }
        public static void LogError(string format, params object[] args)
        {
            lock (_lock)
            {
                if (DebugMode)
                {
                    object[] _args = EscapeParams(args);

                    System.Text.StringBuilder sb = null;
                    if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console || (!LogEventPure && null != _onLogErrorCB)) {
                        sb = new System.Text.StringBuilder();
                        sb.AppendFormat("[DarkGray]{0:yyyy-MM-dd HH:mm:ss.ff} [-]", ALVARIODateTime.Now);
                        if (!string.IsNullOrEmpty(Scope)) sb.AppendFormat("[DarkCyan][{0}] [-]", Scope);
                        sb.AppendFormat(format, _args);
                    }
                    if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.Console)
                    {
                        // Same temporary baseline swap as LogWarning, using Red, restored and
                        // reported again after the line.
                        var defaultColor = _defaultConsoleColor;
                        _defaultConsoleColor = ALVARIOConsoleColor.Red;
                        SetForegroundColor(_defaultConsoleColor);
                        ColorWriteLine(sb.ToString());
                        _defaultConsoleColor = defaultColor;
                        SetForegroundColor(_defaultConsoleColor);

                    }
                    if (null != _onLogErrorCB)
                    {
                        if (LogEventPure)
                        {
                            _onLogErrorCB(PureString(format), _args);
                        }
                        else
                        {
                            _onLogErrorCB("{0}", sb.ToString());
                        }
                    }
                }
            }
        }

    }
}
