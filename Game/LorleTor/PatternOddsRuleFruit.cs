/*
 * Scores one nine-block board of symbol IDs by adding three kinds of payout: a board-wide rule
 * when every block holds one symbol or one symbol group, one rule per line for each of eight
 * lines, and, unless a seven board-wide rule already paid, the best rule for the exact number of
 * sevens on the board. CalcOdds drives it all: it stores the board and the caller's
 * CExtraCalcOddsInfoFruit in two instance fields, rebuilds per-symbol counts, summarises every
 * line with PreGenLineRule, and then runs chains of CheckRule calls where the first rule that pays
 * wins. The private helpers read those two fields, so they only work during a CalcOdds call, which
 * clears the info field before returning. When the static CheckHitResult flag is on, the info
 * object also records which rules, lines and blocks hit.
 */
namespace LorleTor
{
	public class PatternOddsRuleFruit : PatternOddsRuleBase
	{
		/// <summary>
		/// Passes this rule set's board size, nine blocks and ten symbol kinds, to the base class
		/// size fields.
		/// </summary>
		public PatternOddsRuleFruit()
			:base()
		{
			BoardBlockNum = BOARD_BLOCK_NUM;
			BoardElemNum = BOARD_ELEM_NUM;
		}

		/// <summary>
		/// Selects which scorer CheckRule dispatches to: the whole board, one line, or an exact
		/// symbol count.
		/// </summary>
		private enum ERuleCheckType
		{
			RULE_ALL,
			RULE_LINE,
			RULE_ANY_NUM,
		}

		/// <summary>
		/// Per-call work area and result record for CalcOdds; it must come from CreateExtraInfo so
		/// the casts in CalcOdds succeed. Arrays sized by FRUIT_LINE_NUM are indexed by line
		/// number, those sized by BOARD_BLOCK_NUM by block index.
		/// </summary>
		public class CExtraCalcOddsInfoFruit : CExtraCalcOddsInfoBase
		{
			/// <summary>
			/// Static, so one setting governs every instance; when false CalcOdds neither clears
			/// nor fills the hit fields, and only the odds, ElemTotalNum, PreGenLineRuleData and
			/// the extra groups are updated.
			/// </summary>
			public static bool CheckHitResult = false;
            /// <summary>
            /// Count of each symbol ID 0 to 9 on the current board, rebuilt on every CalcOdds call;
            /// a byte is enough because a count never exceeds nine.
            /// </summary>
            public byte[] ElemTotalNum;
			/// <summary>
			/// One summary per line, filled by PreGenLineRule and the only input CheckRule_Line
			/// reads.
			/// </summary>
			public CPreGenLineRuleData[] PreGenLineRuleData;
			public int ANY_SEVEN_Num;
			public int TotalHitLineNum = 0;
			public bool[] HitLineRule = new bool[FRUIT_LINE_NUM];
			/// <summary>
			/// Not cleared between calls, so an entry is meaningful only where HitLineRule is true
			/// for the same line.
			/// </summary>
			public int[] HitLineRuleElemType = new int[FRUIT_LINE_NUM];
			/// <summary>
			/// Set by CheckRuleAnyMax to mark each block that holds either seven.
			/// </summary>
			public bool[] HitAnyNumRule = new bool[BOARD_BLOCK_NUM];
			public bool HitAllRule = false;
			/// <summary>
			/// The MustOpenWith flags are raised, when CheckHitResult is on, by hits on sevens,
			/// bars or the four fruits respectively.
			/// </summary>
			public bool MustOpenWithFruit = false;
			public bool MustOpenWithBar = false;
			public bool MustOpenWithSeven = false;

			/// <summary>
			/// Summary of one line: the symbol or seven/bar wildcard ID it shows and how many
			/// leading blocks share it, 3, 2 or 1.
			/// </summary>
			public class CPreGenLineRuleData
			{
				public int CheckElemTypeID;
				public int Num;
			}
		};

		public const int EXTRA_GROUP_ALL_SEVEN1 = 1;
		public const int EXTRA_GROUP_ALL_SEVEN2 = 2;
		public const int EXTRA_GROUP_ALL_ANY_SEVEN = 3;
		public const int EXTRA_GROUP_ALL_BAR3 = 4;
		public const int EXTRA_GROUP_ALL_BAR2 = 5;
		public const int EXTRA_GROUP_ALL_BAR1 = 6;
		public const int EXTRA_GROUP_ALL_ANY_BAR = 7;
		public const int EXTRA_GROUP_ALL_BELL = 8;
		public const int EXTRA_GROUP_ALL_WATERMELON = 9;
		public const int EXTRA_GROUP_ALL_GRAPE = 10;
		public const int EXTRA_GROUP_ALL_ORANGE = 11;
		public const int EXTRA_GROUP_ALL_CHERRY = 12;
		public const int EXTRA_GROUP_ALL_ANY_FRUIT = 13;
        public const int EXTRA_GROUP_ALL_FEVER1UP = 14;
        public const int EXTRA_GROUP_ALL_FEVER2UP = 15;
        public const int EXTRA_GROUP_ALL_FEVER3UP = 16;
        public const int EXTRA_GROUP_ALL_FEVER1 = 17;
        public const int EXTRA_GROUP_ALL_FEVER2 = 18;
        public const int EXTRA_GROUP_ALL_FEVER3 = 19;

		public const int BOARD_BLOCK_NUM = 9;
		public const int BOARD_ELEM_NUM = 10;
		public const int BOARD_ELEM_ID_CALC_NUM = 10;
		public const int ELEM_SEVEN1 = 0;
		public const int ELEM_SEVEN2 = 1;
		public const int ELEM_BAR3 = 2;
		public const int ELEM_BAR2 = 3;
		public const int ELEM_BAR1 = 4;
		public const int ELEM_BELL = 5;
		public const int ELEM_WATERMELON = 6;
		public const int ELEM_GRAPE = 7;
		public const int ELEM_ORANGE = 8;
		public const int ELEM_CHERRY = 9;
		public const int ELEM_SP_JACK = 10;
		public const int ELEM_SP_NONE = 11;
		/// <summary>
		/// Wildcard IDs are far above 255, so they can never equal a byte block value; they serve
		/// only as the check side of IsElemMatch and as group keys for GetElemTotalNum.
		/// </summary>
		public const int ELEM_SP_ANY_FRUIT = 999;
		public const int ELEM_SP_ANY_BAR = 998;
		public const int ELEM_SP_ANY_SEVEN = 997;

		public const int FRUIT_LINE_NUM = 8;
		/// <summary>
		/// Each row lists the three block indexes of one line; on a 3x3 grid read row by row these
		/// are the two diagonals, three rows and three columns. PreGenLineRule hard-codes the same
		/// triples in the same order, so the two must change together.
		/// </summary>
		public static readonly int[,] FRUIT_LINE_DEFINE = new int[FRUIT_LINE_NUM, 3]
		{
			{ 6, 4, 2 },{ 6, 7, 8 },{ 3, 4, 5 },
			{ 0, 1, 2 },{ 0, 4, 8 },{ 0, 3, 6 },
			{ 1, 4, 7 },{ 2, 5, 8 }
		};

		/// <summary>
		/// Compares a block's symbol with a rule symbol: a wildcard rule matches any member of its
		/// group, any other rule only an equal ID. IsElemMatch(ELEM_BAR2, ELEM_SP_ANY_BAR) is true,
		/// while IsElemMatch(ELEM_BELL, ELEM_SP_ANY_FRUIT) is false because bells belong to no
		/// group. A wildcard rule never reaches the equality test.
		/// </summary>
		public static bool IsElemMatch(int elem, int elemCheck)
        {

			//ルールにマッチした場合にtrueとする
			//ルール側が「ANY BAR」みたいなワイルドカードに対応していたら

			//単純に等しい(アイテムが同一なら)

			//ルール側に「ANY」系分岐が無い場合は、
			//この関数は elem == elemCheck がマッチとして使っても良い。

			if(elemCheck == ELEM_SP_ANY_FRUIT){
				//フルーツ系がチェックの場合
				if(elem == ELEM_WATERMELON){return true;}
				if(elem == ELEM_GRAPE){return true;}
				if(elem == ELEM_ORANGE){return true;}
				if(elem == ELEM_CHERRY){return true;}

			}else if(elemCheck == ELEM_SP_ANY_BAR){
				//BAR系がチェックの場合
				if(elem == ELEM_BAR1){return true;}
				if(elem == ELEM_BAR2){return true;}
				if(elem == ELEM_BAR3){return true;}
			
			}else if(elemCheck == ELEM_SP_ANY_SEVEN){
				//7系がチェックの場合
				if(elem == ELEM_SEVEN1){return true;}
				if(elem == ELEM_SEVEN2){return true;}
			
			}else if(elemCheck == elem){
				return true;	//一致
			}
			return false;
		}

		/// <summary>
		/// Returns how many blocks hold the given symbol, or for a wildcard the sum over its group,
		/// from the ElemTotalNum of the current call; four SEVEN1 and two SEVEN2 give 6 for
		/// ELEM_SP_ANY_SEVEN.
		/// </summary>
		int GetElemTotalNum(int CheckElemID)
		{
			if (CheckElemID == ELEM_SP_ANY_SEVEN)
			{
				return _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_SEVEN1] + _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_SEVEN2];
			}
			else if (CheckElemID == ELEM_SP_ANY_BAR)
			{
				return _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_BAR1] + _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_BAR2] + _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_BAR3];
			}
			else if (CheckElemID == ELEM_SP_ANY_FRUIT)
			{
				return	_currentExtraCalcOddsInfo.ElemTotalNum[ELEM_WATERMELON] + _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_GRAPE] +
						_currentExtraCalcOddsInfo.ElemTotalNum[ELEM_ORANGE] + _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_CHERRY];
			}
			return _currentExtraCalcOddsInfo.ElemTotalNum[CheckElemID];
		}

		/// <summary>
		/// Pays Odds times 8 only when all nine blocks fall under CheckElemID, else 0; nine SEVEN1
		/// with Odds 700 give 5600. The last two arguments are ignored.
		/// </summary>
		private float CheckRule_All(int CheckElemID, float Odds, int extV1 = 0, int extV2 = 0)
		{
			if (GetElemTotalNum(CheckElemID) == BOARD_BLOCK_NUM)
			{
				return Odds * 8;
            }

            return 0;
		}

		/// <summary>
		/// Tests the leading blocks of the line i1, i2, i3 against CheckElemID: extV1 0 checks all
		/// three, 2 the first two, 1 only the first, and any other value yields false.
		/// </summary>
		private bool LineElemCheck(int i1,int i2,int i3,int CheckElemID, int extV1)
		{
            if (extV1 == 0)
            {

                if (IsElemMatch(_currPatternData.BlockData[i1], CheckElemID) &&
                    IsElemMatch(_currPatternData.BlockData[i2], CheckElemID) &&
                    IsElemMatch(_currPatternData.BlockData[i3], CheckElemID))
                {
                    return true;
                }
            }
            else if (extV1 == 2)
            {
                if (IsElemMatch(_currPatternData.BlockData[i1], CheckElemID) &&
                    IsElemMatch(_currPatternData.BlockData[i2], CheckElemID))
                {
                    return true;
                }
            }
            else if (extV1 == 1)
            {
                if (IsElemMatch(_currPatternData.BlockData[i1], CheckElemID))
                {
                    return true;
                }
            }
            return false;
		}

		/// <summary>
		/// Writes the summary of one line, allocating the array and the entry on first use and
		/// reusing them later. The order of tests sets precedence: three identical symbols keep
		/// their own ID, so SEVEN1 SEVEN1 SEVEN1 is stored as SEVEN1 with Num 3 rather than as any
		/// seven, while a mixed line such as SEVEN1 SEVEN2 SEVEN1 becomes ELEM_SP_ANY_SEVEN and
		/// mixed bars become ELEM_SP_ANY_BAR.
		/// </summary>
		private void PreGenLineRulePerLine(int lineIndex,int blockIndex1,int blockIndex2,int blockIndex3)
		{
			if (_currentExtraCalcOddsInfo.PreGenLineRuleData == null)
			{
				_currentExtraCalcOddsInfo.PreGenLineRuleData = new CExtraCalcOddsInfoFruit.CPreGenLineRuleData[FRUIT_LINE_NUM];
			}
			if (_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex] == null)
			{
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex] = new CExtraCalcOddsInfoFruit.CPreGenLineRuleData();
			}

			_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].CheckElemTypeID = 0;
			_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].Num = 0;
			if (_currPatternData.BlockData[blockIndex1] == _currPatternData.BlockData[blockIndex2] &&
				_currPatternData.BlockData[blockIndex1] == _currPatternData.BlockData[blockIndex3])
			{
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].CheckElemTypeID = _currPatternData.BlockData[blockIndex1];
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].Num = 3;
			}
			else if (IsElemMatch(_currPatternData.BlockData[blockIndex1], ELEM_SP_ANY_SEVEN) &&
					 IsElemMatch(_currPatternData.BlockData[blockIndex2], ELEM_SP_ANY_SEVEN) &&
					 IsElemMatch(_currPatternData.BlockData[blockIndex3], ELEM_SP_ANY_SEVEN)
					)
			{
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].CheckElemTypeID = ELEM_SP_ANY_SEVEN;
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].Num = 3;
			}
			else if (IsElemMatch(_currPatternData.BlockData[blockIndex1], ELEM_SP_ANY_BAR) &&
					 IsElemMatch(_currPatternData.BlockData[blockIndex2], ELEM_SP_ANY_BAR) &&
					 IsElemMatch(_currPatternData.BlockData[blockIndex3], ELEM_SP_ANY_BAR)
					)
			{
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].CheckElemTypeID = ELEM_SP_ANY_BAR;
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].Num = 3;
			}
			else if (_currPatternData.BlockData[blockIndex1] == _currPatternData.BlockData[blockIndex2])
			{
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].CheckElemTypeID = _currPatternData.BlockData[blockIndex1];
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].Num = 2;
			}
			else
			{
				// Only cherry has a line rule that pays on Num 1.
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].CheckElemTypeID = _currPatternData.BlockData[blockIndex1];
				_currentExtraCalcOddsInfo.PreGenLineRuleData[lineIndex].Num = 1;
			}
		}

		/// <summary>
		/// Must run after _currPatternData is set and before any RULE_LINE check, because
		/// CheckRule_Line never looks at the board itself.
		/// </summary>
		private void PreGenLineRule()
		{
			PreGenLineRulePerLine(0,6,4,2);
			PreGenLineRulePerLine(1,6,7,8);
			PreGenLineRulePerLine(2,3,4,5);
			PreGenLineRulePerLine(3,0,1,2);
			PreGenLineRulePerLine(4,0,4,8);
			PreGenLineRulePerLine(5,0,3,6);
			PreGenLineRulePerLine(6,1,4,7);
			PreGenLineRulePerLine(7,2,5,8);
		}

		/// <summary>
		/// Pays Odds, without the factor 8 of the other scorers, when line extV2's summary has
		/// exactly CheckElemID and exactly extV1 leading matches, 0 meaning 3. Equality is required
		/// on both, so a three-cherry line does not also satisfy the two-cherry rule, and a line
		/// stored as ELEM_SP_ANY_SEVEN never pays a SEVEN1 rule.
		/// </summary>
		private float CheckRule_Line(int CheckElemID, float Odds, int extV1 = 0, int extV2 = 0)
		{
			int matchNum = extV1;
			if (matchNum == 0) {
				matchNum = 3;
			}
			if (_currentExtraCalcOddsInfo.PreGenLineRuleData[extV2].CheckElemTypeID == CheckElemID && _currentExtraCalcOddsInfo.PreGenLineRuleData[extV2].Num == matchNum) {
				return Odds;
			}
			return 0;
		}

		/// <summary>
		/// Pays Odds times 8 when exactly extV1 blocks fall under CheckElemID; the count must be
		/// equal, not at least, so five sevens do not satisfy a rule for four.
		/// </summary>
		private float CheckRule_Any(int CheckElemID, float Odds, int extV1 = 0, int extV2 = 0)
		{
			if (extV1 == GetElemTotalNum(CheckElemID))
			{
				return Odds * 8;
			}
			return 0;
		}

		/// <summary>
		/// Dispatches to the scorer for CheckType and returns whether it paid anything, which lets
		/// callers chain rules with else if and keep the first that pays. resultOdds is always
		/// assigned, 0 when nothing matched.
		/// </summary>
		private bool CheckRule(out float resultOdds, ERuleCheckType CheckType, int CheckElemID, float Odds, int extV1 = 0, int extV2 = 0)
		{
			resultOdds = 0;

			if (CheckType == ERuleCheckType.RULE_ALL)
			{
				resultOdds = CheckRule_All(CheckElemID, Odds, extV1, extV2);
				if(resultOdds > 0)
				{
					return true;	//マッチしたら打ち切り
				}
			}
			else if (CheckType == ERuleCheckType.RULE_LINE)
			{
				resultOdds = CheckRule_Line(CheckElemID, Odds, extV1, extV2);
				if (resultOdds > 0)
				{
					return true;	//マッチしたら打ち切り
				}
			}
			else if (CheckType == ERuleCheckType.RULE_ANY_NUM)
			{
				resultOdds = CheckRule_Any(CheckElemID, Odds, extV1, extV2);
				if (resultOdds > 0)
				{
					return true;	//マッチしたら打ち切り
				}
			}

			return false;
		}
		/// <summary>
		/// Supplies the info type CalcOdds expects; any other CExtraCalcOddsInfoBase makes its
		/// casts yield null.
		/// </summary>
		public override CExtraCalcOddsInfoBase CreateExtraInfo()
		{
			return new CExtraCalcOddsInfoFruit();
		}

		/// <summary>
		/// Board and info of the call in progress, set at the start of CalcOdds and read by every
		/// private helper.
		/// </summary>
		CPatternData _currPatternData;
		CExtraCalcOddsInfoFruit _currentExtraCalcOddsInfo;
		/// <summary>
		/// Returns the summed payout of one board and fills extraInfo. The steps must stay in this
		/// order: bind the fields, rebuild ElemTotalNum, summarise lines, then apply board-wide,
		/// per-line and seven-count rules. For nine cherries the board-wide cherry rule pays 40
		/// times 8, 320, each of the eight lines pays 10, and no seven-count rule matches, so 400
		/// is returned.
		/// </summary>
		public override float CalcOdds(CPatternData patternData, CExtraCalcOddsInfoBase extraInfo = null)
		{
			// extraInfo must be a non-null CExtraCalcOddsInfoFruit; otherwise this is null and the
			// next access throws.
			_currentExtraCalcOddsInfo = extraInfo as CExtraCalcOddsInfoFruit;

			float tempOdds = 0;
			float totalOdds = 0;

			CExtraCalcOddsInfoFruit fruitInfo = extraInfo as CExtraCalcOddsInfoFruit;
			//ここでやりたいことはデータ確認のみ。RNGは回していない。

			_currPatternData = patternData;		//patternData.BlockData[i]

			// Allocated once per info object and reused on later calls.
			if (_currentExtraCalcOddsInfo.ElemTotalNum == null)
			{
				_currentExtraCalcOddsInfo.ElemTotalNum = new byte[BOARD_ELEM_NUM];
			}

			// Reset before the board-wide chain, which adds at most one extra group per call.
			extraInfo.ExtraGroupsNum = 0;
			// Clears the hit record so only this board's hits remain.
			if (CExtraCalcOddsInfoFruit.CheckHitResult)
			{
				_currentExtraCalcOddsInfo.HitAllRule = false;
				_currentExtraCalcOddsInfo.MustOpenWithFruit = false;
				_currentExtraCalcOddsInfo.MustOpenWithBar = false;
				_currentExtraCalcOddsInfo.MustOpenWithSeven = false;
				_currentExtraCalcOddsInfo.ANY_SEVEN_Num = 0;
				_currentExtraCalcOddsInfo.TotalHitLineNum = 0;
				for (int HitAnyNumRule_index = 0; HitAnyNumRule_index < fruitInfo.HitAnyNumRule.Length; HitAnyNumRule_index++)
				{
					fruitInfo.HitAnyNumRule[HitAnyNumRule_index] = false;
				}
				for (int HitLineRule_index = 0; HitLineRule_index < fruitInfo.HitLineRule.Length; HitLineRule_index++)
				{
					fruitInfo.HitLineRule[HitLineRule_index] = false;

				}
			}
			// Zeroed on every call whatever the flag, since the reused array still holds the
			// previous board's counts.
			for (int i = 0; i < BOARD_ELEM_NUM; i++)
			{
				_currentExtraCalcOddsInfo.ElemTotalNum[i] = 0;
			}
			for (int i = 0; i < BOARD_BLOCK_NUM; i++)
			{
				byte elem = patternData.BlockData[i];
				if(elem >= 0)
				{
					// The block value is used directly as an index, so it must be a symbol ID
					// below BOARD_ELEM_NUM.
					_currentExtraCalcOddsInfo.ElemTotalNum[elem]++;
				}
			}
			if (CExtraCalcOddsInfoFruit.CheckHitResult)
            {
                // Kept for callers; the scoring below computes the same sum again through
                // GetElemTotalNum.
                _currentExtraCalcOddsInfo.ANY_SEVEN_Num = _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_SEVEN1] + _currentExtraCalcOddsInfo.ElemTotalNum[ELEM_SEVEN2];
            }
			// The board-wide chain that follows tries single symbols before the seven, fruit and
			// bar groups and stops at the first that pays, so nine SEVEN1 pay 700 times 8 rather
			// than the any-seven 200 times 8.
			PreGenLineRule();

			//////////////////////////////////////////////////////////////////////////フレーム追加（２０１４／５／２２）
			bool isHitSeven = false;
			//////////////////////////////////////////////////////////////////////////

			//抜け有
			if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_SEVEN1, 700))
			{
				totalOdds += tempOdds;
				// Set only by the SEVEN1, SEVEN2 and any-seven board-wide rules; it suppresses the
				// seven-count rules at the end.
				isHitSeven = true;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_SEVEN1);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithSeven = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_SEVEN2, 500))
			{
				totalOdds += tempOdds;
				isHitSeven = true;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_SEVEN2);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithSeven = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_BAR3, 200))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_BAR3);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					_currentExtraCalcOddsInfo.MustOpenWithBar = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_BAR2, 100))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_BAR2);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					_currentExtraCalcOddsInfo.MustOpenWithBar = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_BAR1, 80))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_BAR1);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					_currentExtraCalcOddsInfo.MustOpenWithBar = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_BELL, 80))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_BELL);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					// Bell is the only board-wide hit that raises no MustOpenWith flag.
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_WATERMELON, 70))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_WATERMELON);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithFruit = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_GRAPE, 60))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_GRAPE);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithFruit = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_ORANGE, 50))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_ORANGE);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithFruit = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_CHERRY, 40))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_CHERRY);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithFruit = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_SP_ANY_SEVEN, 200))
			{
				totalOdds += tempOdds;
				isHitSeven = true;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_ANY_SEVEN);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithSeven = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_SP_ANY_FRUIT, 15))
			{
				// Reached only when no single symbol fills the board, so this pays for nine fruits
				// of mixed kinds, 15 times 8, 120.
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_ANY_FRUIT);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					fruitInfo.MustOpenWithFruit = true;
					fruitInfo.HitAllRule = true;
				}
			}
			else if (CheckRule(out tempOdds, ERuleCheckType.RULE_ALL, ELEM_SP_ANY_BAR, 40))
			{
				totalOdds += tempOdds;
				extraInfo.AddExtraGroup(EXTRA_GROUP_ALL_ANY_BAR);
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					_currentExtraCalcOddsInfo.MustOpenWithBar = true;
					fruitInfo.HitAllRule = true;
				}
			}

			int line;
			// Each line pays at most one rule: its summary holds one ID and one count, and no two
			// rules in this chain share both. Line wins are added on top of any board-wide win.
			for (line = 0; line < FRUIT_LINE_NUM; line++)
			{

				// extV1 0 asks for three matching blocks and extV2 passes the line index into
				// PreGenLineRuleData.
				if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_SEVEN1, 300, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_SEVEN1;
						// Grows by one per paid line, so it never exceeds FRUIT_LINE_NUM.
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithSeven = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_SEVEN2, 200, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_SEVEN2;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithSeven = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_SP_ANY_SEVEN, 50, 0, line))
				{
					// Reached for a line of mixed SEVEN1 and SEVEN2, which PreGenLineRulePerLine
					// stores as ELEM_SP_ANY_SEVEN.
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_SP_ANY_SEVEN;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithSeven = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_BAR3, 100, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_BAR3;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							_currentExtraCalcOddsInfo.MustOpenWithBar = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_BAR2, 50, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_BAR2;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							_currentExtraCalcOddsInfo.MustOpenWithBar = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_BAR1, 30, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_BAR1;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							_currentExtraCalcOddsInfo.MustOpenWithBar = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_SP_ANY_BAR, 10, 0, line))
				{
					// Reached for a line of mixed bar kinds.
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_SP_ANY_BAR;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							_currentExtraCalcOddsInfo.MustOpenWithBar = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_BELL, 20, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_BELL;	
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_WATERMELON, 18, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_WATERMELON;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithFruit = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_GRAPE, 16, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_GRAPE;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithFruit = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_ORANGE, 14, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_ORANGE;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithFruit = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_CHERRY, 10, 0, line))
				{
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_CHERRY;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithFruit = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_CHERRY, 5, 2, line))
				{
					// Two leading cherries with a different third block pay 5.
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_CHERRY;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithFruit = true;
						}
					}
				}
				else if (CheckRule(out tempOdds, ERuleCheckType.RULE_LINE, ELEM_CHERRY, 2, 1, line))
				{
					// A cherry in only the first listed block, with a different second block, pays
					// 2; a cherry placed later in the line pays nothing.
					totalOdds += tempOdds;
					if (CExtraCalcOddsInfoFruit.CheckHitResult)
					{
						_currentExtraCalcOddsInfo.HitLineRule[line] = true;
						_currentExtraCalcOddsInfo.HitLineRuleElemType[line] = ELEM_CHERRY;
						_currentExtraCalcOddsInfo.TotalHitLineNum += 1;
						if (CExtraCalcOddsInfoFruit.CheckHitResult)
						{
							fruitInfo.MustOpenWithFruit = true;
						}
					}
				}
				else
				{
					//あたって無い
				}
			}

			float maxOdds = 0;
			// Only the single best seven-count rule is added. Four SEVEN1 and one SEVEN2 give a
			// SEVEN1 count of 4, paying 12 times 8, 96, and an any-seven count of 5, paying 15
			// times 8, 120, so 120 is added.
			if (!isHitSeven)
			{
				// For each symbol the calls run from high to low odds, which lets CheckRuleAnyMax
				// skip rules that cannot beat the best so far.
				CheckRuleAnyMax(ELEM_SEVEN1, 700, 9, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 200, 8, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 140, 7, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 70, 6, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 30, 5, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 12, 4, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 6, 3, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN1, 3, 2, ref maxOdds);

				CheckRuleAnyMax(ELEM_SEVEN2, 500, 9, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 150, 8, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 100, 7, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 50, 6, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 20, 5, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 8, 4, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 4, 3, ref maxOdds);
				CheckRuleAnyMax(ELEM_SEVEN2, 2, 2, ref maxOdds);

				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 200, 9, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 100, 8, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 70, 7, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 35, 6, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 15, 5, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 6, 4, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 3, 3, ref maxOdds);
				CheckRuleAnyMax(ELEM_SP_ANY_SEVEN, 1, 2, ref maxOdds);

				totalOdds += maxOdds;
			}

			// Released at the end of every call; _currPatternData stays set.
			_currentExtraCalcOddsInfo = null;
			return totalOdds;
		}

		/// <summary>
		/// Tries one exact-count rule and keeps it when it pays more than maxOdds, returning true
		/// only then. A rule whose payout, Odds times 8, is already below maxOdds is skipped
		/// without counting. When CheckHitResult is on, each improvement sets MustOpenWithSeven and
		/// rewrites all nine HitAnyNumRule entries, marking each block that holds either seven.
		/// </summary>
		private bool CheckRuleAnyMax(int CheckElemID, float Odds, int extV1,ref float maxOdds)
		{
			if (maxOdds > (Odds) * 8) {
				return false;
			}

			float tempOdds = 0;
			CheckRule(out tempOdds, ERuleCheckType.RULE_ANY_NUM, CheckElemID, Odds, extV1);
			if (tempOdds > maxOdds)
			{
				maxOdds = tempOdds;
				if (CExtraCalcOddsInfoFruit.CheckHitResult)
				{
					_currentExtraCalcOddsInfo.MustOpenWithSeven = true;
				}
				if (CExtraCalcOddsInfoFruit.CheckHitResult) {
                    //7と重複していない場合は、別ブロックで当たったどこかのANYSEVEN情報をリレーしてしまうので、
                    //自身が当たったかどうかを確認
				
					for(int i=0;i<BOARD_BLOCK_NUM;i++){
						if (IsElemMatch(_currPatternData.BlockData[i], ELEM_SP_ANY_SEVEN)) {
							_currentExtraCalcOddsInfo.HitAnyNumRule[i] = true;
						} else {
							_currentExtraCalcOddsInfo.HitAnyNumRule[i] = false;
						}
					}
                }
				return true;
			}

			return false;
		}
	}
}
