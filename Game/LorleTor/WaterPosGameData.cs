/*
 * One row of the WaterPos tables, loaded in server mode from eight files and looked up by id and
 * id2. It holds a type, name and rate, min and max ranges, a full-board rate and redirect fields;
 * its parameterless constructor is what Activator.CreateInstance calls per record.
 */
namespace LorleTor
{
	public class WaterPosGameData : GameDataBase
	{
		[AutoMappingGameData]
		public int		type;

		[AutoMappingGameData]
		public string		name;

		[AutoMappingGameData]
		public float		rate;

		[AutoMappingGameData]
		public float		posMin;

		[AutoMappingGameData]
		public float		posMax;

		[AutoMappingGameData]
		public float		oddsMin;

		[AutoMappingGameData]
		public float		oddsMax;

		[AutoMappingGameData]
		public float		firstPosMin;

		[AutoMappingGameData]
		public float		firstPosMax;

		[AutoMappingGameData]
		public float		firstCurPosMin;

		[AutoMappingGameData]
		public float		firstCurPosMax;

		[AutoMappingGameData]
		public float		fullBoardRate;

		[AutoMappingGameData]
		public int		redirectTo;

		[AutoMappingGameData]
		public float		redirectRate;

		public WaterPosGameData() : base()
		{

		}
	}
}
