using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using protocolMap;

// 這些視窗的畫面不在專案內; 這裡只保留其他檔案呼叫的靜態成員與它們記錄的狀態

public class AnnoWndHandler
{
	public enum EANNO_TYPE { GM, NORMAL }
	public enum EANNO_GROUP { GM, NORMAL }

	public static void AddAnnoMsg(string msg, EANNO_TYPE type, EANNO_GROUP group)
	{
	}

	public static void ClearAnnoMsg()
	{
	}
}

public class BonusEffectWndHandler
{
	public static string Text;

	public static void ShowText(string text)
	{
		Text = text;
	}

	public static void Show(int strID, float fromX, float fromY, int fromW, int fromH, float toX, float toY, int toW, int toH, int ext, bool sound)
	{
	}
}

public class LevelUpWndHandler
{
	public static int LevelUPLevel = 0;

	// 沒有升級畫面: 直接視為已關閉
	public static void CheckLevelUp()
	{
		LevelUPLevel = 0;
	}
}

public class ResultEffectWndHandler
{
	public enum EResultEffectType { FULL_BOARD, BIG_JP, SMALL_JP, FEVER }

	// 效果播完才回呼 onEnd; 沒有效果畫面時立即結束
	public static void ShowEffect(EResultEffectType type, ulong money, int extIndex, Action onEnd)
	{
		if (onEnd != null)
			onEnd();
	}
}

public class FeverComboWndHandler
{
	public static void ShowCombo(int combo)
	{
	}
}

public class CriticalErrorWndHandler
{
	public static void ShowCriticalError(string msg)
	{
		Console.Error.WriteLine(msg);
	}
}
