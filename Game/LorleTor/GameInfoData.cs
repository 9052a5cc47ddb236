/*
 * Declares one row of the gameinfo table, registered only in server mode, whose attribute-tagged
 * fields AutoMappingUtil fills from each XML record. Besides id, bundle and title it holds an icon
 * URL, per-platform schema and store strings, a flags value and two prefixes.
 */
using LorleTor;

namespace LorleTor
{
    /// <summary>
    /// 遊戲資訊（推薦遊戲）
    /// 原為彈出視窗, 後來拆分成兩個資訊, 彈出視窗與限時免費資訊
    /// </summary>
    public class GameInfoData : GameDataBase
    {
        [AutoMappingGameData]
        public int		id;

        [AutoMappingGameData]
        public string	bundle;

        [AutoMappingGameData]
        public string	title;

        [AutoMappingGameData]
        public string iconurl;

        [AutoMappingGameData]
        public string	androidschema;

        [AutoMappingGameData]
        public string	googleplay;

        [AutoMappingGameData]
        public string	iosschema;

        [AutoMappingGameData]
        public string	appstore;

        // flag用以紀錄遊戲推薦事件
        // 個位：0 - 未啟動
        //       1 - 彈出視窗
        //       2 - 限時免費
        // 十位：個位數的次個倍數

        [AutoMappingGameData]
        public int flags;

        [AutoMappingGameData]
        public string prefix0;

        [AutoMappingGameData]
        public string prefix1;
    }
}
