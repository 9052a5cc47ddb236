/*
 * Base for rules that score a board pattern. A subclass supplies its own extra-info object and
 * odds calculation. DataIDToBlockData unpacks a RawID into one element per cell.
 */
using System.Collections.Generic;

namespace LorleTor
{
	public class CPatternData
	{
		public ulong	RawID;
		public byte[]	BlockData;
		public float	Odds;
	}

	public class CExtraCalcOddsInfoBase
	{
		public List<int> ExtraGroups = new List<int>();

		public int ExtraGroupsNum
		{
			get { return ExtraGroups.Count; }
			// Setting only truncates the list, so the value must lie between 0 and Count.
			set { ExtraGroups.RemoveRange(value, ExtraGroups.Count - value); }
		}

		public void AddExtraGroup(int group)
		{
			ExtraGroups.Add(group);
		}
	}

	public abstract class PatternOddsRuleBase
	{
		public int BoardBlockNum;
		public int BoardElemNum;

		public abstract CExtraCalcOddsInfoBase CreateExtraInfo();

		public abstract float CalcOdds(CPatternData patternData, CExtraCalcOddsInfoBase extraInfo = null);

		// RawID 以 BoardElemNum 進位, 每一位是一格 (第0格在最低位)
		public void DataIDToBlockData(ulong rawID, ref byte[] blockData)
		{
			if (blockData == null || blockData.Length < BoardBlockNum)
			{
				blockData = new byte[BoardBlockNum];
			}

			for (int i = 0; i < BoardBlockNum; i++)
			{
				// Example with BoardElemNum 3 and BoardBlockNum 3: RawID 11 gives cells 2, 0, 1.
				blockData[i] = (byte)(rawID % (ulong)BoardElemNum);
				rawID /= (ulong)BoardElemNum;
			}
		}
	}
}
