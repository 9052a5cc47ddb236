/*
 * One Level row; exp0 is the threshold GetLevelByExp scans and GetExpByLevel returns, next to
 * per-level bonus and bet-index values.
 */
namespace LorleTor
{
	public class LevelGameData : GameDataBase
	{
		[AutoMappingGameData]
		public ulong		exp0;

		[AutoMappingGameData]
		public int		levelUpBonusMoney;

		[AutoMappingGameData]
		public int		onlineBonusMoney;

		[AutoMappingGameData]
		public int maxBetIndex;
		
		[AutoMappingGameData]
		public int maxBetIndexSM;	//小瑪莉用的

		[AutoMappingGameData]
		public float addRateBonus;

		[AutoMappingGameData]
		public int helpBonus;
	}
}
