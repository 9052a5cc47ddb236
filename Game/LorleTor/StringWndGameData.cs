/*
 * One StringWnd row with two texts, looked up by id1 and id2.
 */
namespace LorleTor
{
	public class StringWndGameData : GameDataBase
	{
		[AutoMappingGameData]
		public string		text;

		[AutoMappingGameData]
		public string text2;
	}
}
