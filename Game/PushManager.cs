/*
 * Schedules and cancels local notifications and optionally sets up Parse push. The static Push
 * flag gates scheduling and cancelling. UseParse turns on only after InitNotification receives a
 * non-empty ID and key, and it gates the Parse installation and tracking methods. The
 * UpdateParseInstall overloads write changes to the current installation and can hold the save
 * back until a later call asks for it.
 */
using UnityEngine;
using Holoville.HOTween;
using Parse;
using LorleTor;
using System;

public class PushBehaviour : MonoBehaviour
{
	void Awake()
	{
		ParsePush.ParsePushNotificationReceived += (object sender, ParsePushNotificationEventArgs args) => {};
	}
}

public class PushManager 
{
	public static bool Push{ get; set;}
	static PushManager()
	{
		PushManager.Push = true;
	}
	
	private static bool UseParse = false;
#region Push
	public static string PushData{ get; set;}
	public static string PushHash{ get; set;}
	
	public static void InitNotification(string parseAppId, string parseAppKey)
	{
		if (!PushManager.Push)
			return;
		
		if(!string.IsNullOrEmpty(parseAppId) && !string.IsNullOrEmpty(parseAppKey))
		{
			GameObject go = new GameObject();
			// The object is kept inactive so that ParseInitializeBehaviour's Awake runs only at
			// activation below, after the application ID and key are filled in.
			go.SetActive(false);
			ParseInitializeBehaviour pib = go.AddComponent<ParseInitializeBehaviour>();
			pib.applicationID = parseAppId;
			pib.dotnetKey = parseAppKey;
			
			go.AddComponent<PushBehaviour>();
			go.SetActive(true);
			UseParse = true;
		}
		
		// 清掉不需要的資料
		CancelAllNotifications();
	}

	public static void ScheduleLocalNotification(DateTime time, string title, string body, string action = null, int requestCode = -1)
	{
		if (!PushManager.Push)
			return;
		
		// A time less than one second ahead, or already past, is dropped. The delay is passed as
		// whole seconds, so 90.7 seconds becomes 90.
		TimeSpan dis = time - ALVARIODateTime.Now;
		if (dis.TotalSeconds < 1.0)
			return;
		
		RdxPlugin.SchedulelLocalNotification((long) dis.TotalSeconds, title, body, action, null, requestCode);
	}
	
	public static void CancelAllNotifications()
	{
		if (!PushManager.Push)
			return;
		
		try
		{
			RdxPlugin.CancelAllLocalNotification();
		}
		catch(Exception ex)
		{
			AnalyticsManager.LogException(ex.Message);
		}
		
		ClearParseBadgeNumber();
	}
	
	public static void ClearParseBadgeNumber()
	{
		if (!UseParse)
			return;
	}

	// 先設進去等啟動時更新
	static bool _updateInstall;
	/// <summary>
	/// Only a value that differs from the stored string marks the installation dirty. With
	/// updateNow false, the change stays pending until any later call with updateNow true saves it.
	/// </summary>
	public static void UpdateParseInstall(string property, string value, bool updateNow = true)
	{
		if (!UseParse)
			return;		
		
		string val = string.Empty;
		if (ParseInstallation.CurrentInstallation.ContainsKey(property) 
			&& null != ParseInstallation.CurrentInstallation[property])
		{
			val = ParseInstallation.CurrentInstallation[property].ToString();
		}
		
		if (value != val)
		{
			ParseInstallation.CurrentInstallation[property] = value;
			PushManager._updateInstall = true;
		}
		
		if (_updateInstall && updateNow)
		{
			ParseInstallation.CurrentInstallation.SaveAsync();
			PushManager._updateInstall = false;
		}
	}

	// 有新的就小於舊的才覆蓋，沒有新的就直接對上就不更新
	// 先設進去等啟動時更新
	public static void UpdateParseInstall(string property, int value, bool updateNow = true)
	{
		if (!UseParse)
			return;
		
		int val = 0;

		try
		{
			if (ParseInstallation.CurrentInstallation.ContainsKey(property) 
				&& null != ParseInstallation.CurrentInstallation[property])
			{
				val = Convert.ToInt32(ParseInstallation.CurrentInstallation[property]);
			}
		}
		catch(Exception ex)
		{}
		
		// The stored number is only ever raised: stored 5 and value 3 leaves it unchanged. A
		// missing or unconvertible stored value counts as 0, so zero or negative values are never
		// written.
		if (value > val)
		{
			ParseInstallation.CurrentInstallation[property] = value;
			PushManager._updateInstall = true;
		}
		
		if (_updateInstall && updateNow)
		{
			ParseInstallation.CurrentInstallation.SaveAsync();
			PushManager._updateInstall = false;
		}
	}
	
	public static void SendTrackOpen()
	{
		if (!UseParse)
			return;

		try
		{
			AndroidJavaClass cls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("currentActivity");
			if(activity != null)
			{
				PushHash = activity.Call<string>("getStringExtra", "push_hash");
				UnityEngine.Debug.Log("Push_Hash = " + PushHash);
			}
		}
		catch (Exception ex)
		{
			// Un support (UnityEditor)
		}
		
		// If the launching intent carried a push hash, it is cleared without tracking; only a
		// launch without one is tracked as a plain app open.
		if (!string.IsNullOrEmpty(PushHash))
		{
			PushHash = null;
		}
		else
		{
			ParseAnalytics.TrackAppOpenedAsync();
		}
	}
#endregion
	public static void SetAppInfo(string appIdentifier, string appBuildVersion, string appDisplayVersion)
	{
	}
}
