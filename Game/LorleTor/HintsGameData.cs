/*
 * One Hints table row: display text plus an integer shieldHide value.
 */
namespace LorleTor
{
	public class HintsGameData : GameDataBase
	{
		[AutoMappingGameData]
		public string		text;

		[AutoMappingGameData]
		public int		shieldHide;
	}
}
