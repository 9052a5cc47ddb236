/*
 * One row of the robot table, loaded only in server mode from the environment-specific file and
 * read by single id through GetRobotData. It holds enable flags and a time range, bet and machine
 * choice, charge and quit rates, spin count bounds and change rates.
 */
using LorleTor;

namespace LorleTor
{
	public class RobotGameData : GameDataBase
	{
		[AutoMappingGameData]
		public int		enable;

		[AutoMappingGameData]
		public int		enableTimeFrom;

		[AutoMappingGameData]
		public int		enableTimeTo;

		[AutoMappingGameData]
		public string		name;

		[AutoMappingGameData]
		public int		betIndex;

		[AutoMappingGameData]
		public int		pickMachineType;

		[AutoMappingGameData]
		public int		autoChargeMoney;

		[AutoMappingGameData]
		public float		autoChargeRate;

		[AutoMappingGameData]
		public float		outMoneyQuitRate;

		[AutoMappingGameData]
		public float		quitKeepRate;

		[AutoMappingGameData]
		public int		quitCD;

		[AutoMappingGameData]
		public int		spinNumMin;

		[AutoMappingGameData]
		public int		spinNumMax;

		[AutoMappingGameData]
		public float		randomKeepRate;

		[AutoMappingGameData]
		public float		bigWinQuit;

		[AutoMappingGameData]
		public float		bigWinChange;

		[AutoMappingGameData]
		public float		feverChange;
	}
}
