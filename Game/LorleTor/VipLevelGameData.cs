/*
 * One VipLevel row; exp0 is the int threshold that GetVipLevelByExp scans and GetExpByVipLevel
 * returns, next to icon, name and per-level bonus values.
 */
namespace LorleTor
{
	public class VipLevelGameData : GameDataBase
	{
		[AutoMappingGameData]
		public int		exp0;

		[AutoMappingGameData]
		public string		iconName;
		
		[AutoMappingGameData]
		public string		vipName;

		[AutoMappingGameData]
		public float		topUpBonus;

		[AutoMappingGameData]
		public int		onlineBonus;

		[AutoMappingGameData]
		public float		expBonus;

		[AutoMappingGameData]
		public int		keepTimeBonus;

		[AutoMappingGameData]
		public int		dailyBonus;

		[AutoMappingGameData]
		public int		levelUpBonusMoney;

		[AutoMappingGameData]
		public float		leaderboardBonus;
	}
}
