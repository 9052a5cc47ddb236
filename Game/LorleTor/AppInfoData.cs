using LorleTor;

namespace LorleTor
{
	/// <summary>
	/// 機台資料
	/// </summary>
	public class AppInfoData : GameDataBase
	{
		[AutoMappingGameData]
		public string bundle;	// app bundle
		[AutoMappingGameData]
		public string key;	// 金庫金鑰
		[AutoMappingGameData]
		public string ga1;
		[AutoMappingGameData]
		public string ga2;
		/// <summary>
		/// Stored as an int, not a bool, so only 0 and 1 have a stated meaning.
		/// </summary>
		[AutoMappingGameData]
		public int master;	// 大戶小戶, 1是小戶, 0是大戶
		[AutoMappingGameData]
		public string parseid;		// 專案ID
		[AutoMappingGameData]
		public string parsekey;		// 專案KEY
	}
}
