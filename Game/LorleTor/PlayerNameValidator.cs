namespace LorleTor
{
	/// <summary>
	/// 角色名稱合法性檢查用
	/// </summary>
	public static class PlayerNameValidator
	{
		/// <summary>
		/// 角色名稱最大長度若修改此設定，資料庫名稱欄位也要跟著改長度！
		/// 否則中文名子會插入失敗(例如中文姓名 4 個字就是 MaxNameLength = 32)
		/// </summary>
		public const int MaxNameLength = 32;
		/// <summary>
		/// 角色名稱白名單特殊符號（ASCII）可以在Server自己的Main裡面寫一段init
		/// </summary>
		private const string _defaultWhiteListPunctuation = " ~!@#$^&*()-_+=:'<>.?";
		/// <summary>
		/// 角色名稱白名單  ASCII
		/// </summary>
		private static bool[] _asciiWhiteListTable;

		// static constructor
		static PlayerNameValidator()
		{
			// IsValidChar only reads entries below 128. Characters from 128 to 255 pass through
			// its non-ASCII range anyway. The table must be allocated before the Add calls.
			_asciiWhiteListTable = new bool[256];	// ASCII character only
			AddAlphabet();
			AddNumbers();
			AddAsciiChars(_defaultWhiteListPunctuation);
		}

		/// <summary>
		/// 檢查玩家名稱是否合法
		/// </summary>
		/// <param name="name"></param>
		/// <param name="invalidChar"></param>
		/// <returns></returns>
		public static bool Validate(string name, out char invalidChar)
		{
			invalidChar = '\0';
			if (string.IsNullOrEmpty(name))  return false;
			foreach (char ch in name)
			{
				// Every surrogate half fails IsValidChar, so any character outside the Basic
				// Multilingual Plane makes the name invalid.
				if (!IsValidChar(ch))
				{
					// A non-ASCII offender is reported as a space.
					invalidChar = (ch < 128 ? ch : ' ');
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 修改非法的字元為'?'
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string ForceValidName(string name)
		{
			bool valid = true;
			// name must not be null. Each surrogate half is replaced on its own, so one such
			// character becomes two '?'.
			char[] chars = name.ToCharArray();
			for (int i = 0; i < chars.Length; ++i)
			{
				if (!IsValidChar(chars[i]))
				{
					chars[i] = '?';
					valid = false;
				}
			}
			return (valid ? name : new string(chars));
		}

		/// <summary>
		/// 清除ASCII白名單
		/// </summary>
		public static void ClearAsciiWhiteList()
		{
			// This also removes the letters, digits and default punctuation. Re-add any that are
			// still wanted.
			for (int i = 0; i < _asciiWhiteListTable.Length; ++i) _asciiWhiteListTable[i] = false;
		}
		/// <summary>
		/// 增加英文白名單
		/// </summary>
		public static void AddAlphabet()
		{
			for (char ch = 'a'; ch <= 'z'; ++ch)
			{
				_asciiWhiteListTable[ch] = true;
			}
			for (char ch = 'A'; ch <= 'Z'; ++ch)
			{
				_asciiWhiteListTable[ch] = true;
			}
		}
		/// <summary>
		/// 增加數字白名單
		/// </summary>
		public static void AddNumbers()
		{
			for (char ch = '0'; ch <= '9'; ++ch)
			{
				_asciiWhiteListTable[ch] = true;
			}
		}
		/// <summary>
		/// 增加一個ASCII白名單
		/// </summary>
		/// <param name="ch"></param>
		public static void AddAsciiChar(char ch)
		{
			if (ch < 256) _asciiWhiteListTable[ch] = true;
		}
		/// <summary>
		/// 增加多個ASCII白名單增加的方式是用字串
		/// </summary>
		/// <param name="str"></param>
		public static void AddAsciiChars(string str)
		{
			foreach (char ch in str)
			{
				if (ch < 256) _asciiWhiteListTable[ch] = true;
			}
		}

		/// <summary>
		/// 檢查字元是否合法
		/// </summary>
		/// <param name="ch"></param>
		/// <returns></returns>
		private static bool IsValidChar(char ch)
		{
			// Non-ASCII characters (U+0080-U+D7FF)
			// Characters after the surrogate and private use areas (U+F900-U+FFFF)
			return ((ch >= 0x80 && ch <= 0xd7ff) ||
					(ch >= 0xf900 && ch <= 0xffff) ||
					(ch < 128 && _asciiWhiteListTable[ch]));
		}
	}
}
