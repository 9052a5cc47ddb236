/*
 * Maps each of the 24 wheel blocks to a bet-number index, using a table built once on first access
 * of BlockDatas. Both lookups return -1 outside the table and differ only at block 23, which the
 * open lookup reports as 9 instead of the stored 8.
 */
using System.Collections.Generic;
using LorleTor;

namespace LorleTor
{
	//
	// 轉盤小瑪莉
	//
	public class RuleSmallMario
	{
		//
		// 表格遊戲种类
		//
		public enum ESlotElemType
		{
			CHERRY = 0,
			APPLE,
			ORANGE,
			MANGO,
			WATERMELON,
			BELL,
			SEVEN01,
			STAR,
			Bar100,
			Bar50,
			Bar,
			Train0,
			Train1,
			Joker,
			OnceMore,
			Light
		}

		/// <summary>
		/// Null until BlockDatas is first read, then kept for every later call.
		/// </summary>
		static List<CBlockData> _blockDatas;

		//
		// 畫面的Bar表格，就不符合線上的Bar表格，因此要尋求對應才行
		//
		public static List<CBlockData> BlockDatas {
			get
			{
				if (_blockDatas == null) {
					_blockDatas = new List<CBlockData>();
					// One entry per block, so block indexes run from 0 to 23.
					for (int i=0;i<24;i++)
					{
						CBlockData block = new CBlockData();
						_blockDatas.Add(block);
					}

					// 押注數StopRound內Index
					_blockDatas[0].BetNumIndex = 8;		// 方塊1：100
					_blockDatas[1].BetNumIndex = 7;		// 方塊2：Joker
					_blockDatas[2].BetNumIndex = 0;		// 方塊3：Cherry
					_blockDatas[3].BetNumIndex = 2;		// 方塊4：Orange
					_blockDatas[4].BetNumIndex = 4;		// 方塊5：WaterMelon
					_blockDatas[5].BetNumIndex = 0;		// 方塊6：Cherry
					// -1 marks a block with no bet slot, and lookups return it just like an
					// out-of-range index.
					_blockDatas[6].BetNumIndex = -1;		// 方塊7：Occupy
					_blockDatas[7].BetNumIndex = 7;		// 方塊8：Joker
					_blockDatas[8].BetNumIndex = 0;		// 方塊9：Cherry
					_blockDatas[9].BetNumIndex = 1;		// 方塊10：Apple
					_blockDatas[10].BetNumIndex = 3;		// 方塊11：Mango
					_blockDatas[11].BetNumIndex = 0;		// 方塊12：Cherry
					_blockDatas[12].BetNumIndex = 6;		// 方塊13：Bar
					_blockDatas[13].BetNumIndex = 7;		// 方塊14：Joker
					_blockDatas[14].BetNumIndex = 0;		// 方塊15：Cherry
					_blockDatas[15].BetNumIndex = 2;		// 方塊16：Orange
					_blockDatas[16].BetNumIndex = 5;		// 方塊17：Bar50
					_blockDatas[17].BetNumIndex = 0;		// 方塊18：Cherry
					_blockDatas[18].BetNumIndex = -1;		// 方塊19：Occupy
					_blockDatas[19].BetNumIndex = 7;		// 方塊20：Joker
					_blockDatas[20].BetNumIndex = 0;		// 方塊21：Cherry
					_blockDatas[21].BetNumIndex = 1;		// 方塊22：Apple
					_blockDatas[22].BetNumIndex = 3;		// 方塊23：Mango
					// Shares index 8 with block 0; only the open lookup turns it into 9.
					_blockDatas[23].BetNumIndex = 8;
					// 方塊24：Once More
				}

				return _blockDatas;
			}
		}
		// 透過Block下標，返回對應BetNum的下標
		public static int GetBetNumIndexByBlockIndex(int index)
		{
			if (index.Between(0, BlockDatas.Count - 1))
				return BlockDatas[index].BetNumIndex;
			// Reached for indexes outside the table, for example 24 or -1.
			return -1;
		}

		public static int GetOpenIndexByBlockIndex(int index)
		{
            if(index == 23)
            {
                return 9;
            }
            if (index.Between(0, BlockDatas.Count - 1))
				return BlockDatas[index].BetNumIndex;
			return -1;
		}

		public class CBlockData
		{
			/// <summary>
			/// Stays -1 unless the BlockDatas getter assigns it.
			/// </summary>
			public int BetNumIndex = -1;
		}

    }

}
