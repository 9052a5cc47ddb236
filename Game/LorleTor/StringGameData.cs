/*
 * One String row; GetString returns its text or a placeholder.
 */
namespace LorleTor
{
	public class StringGameData : GameDataBase
	{
		[AutoMappingGameData]
		public string		text;
	}
}
