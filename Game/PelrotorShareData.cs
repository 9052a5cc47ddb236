/*
 * Stores device-identity strings under one shared-data name and reads them back from other
 * registered packages.
 */
using UnityEngine;
using System.Collections.Generic;

public static class PelrotorShareData
{
	const string ShareData = "pelrotor-share";
	private static List<string> _shareApps = new List<string>();
	
	public static void AddShareApp(string packageName)
	{
		_shareApps.Add(packageName);
	}
	
	public static void SetShareDeviceIdentify(string key, string value)
	{
		RdxPlugin.PutSharedString(ShareData, key, value);
	}
	
	public static string GetShareDeviceIdentify(string key)
	{
		// Packages are asked in the order added; the first non-empty value wins, otherwise an
		// empty string is returned.
		foreach (var package in _shareApps)
		{
			var data = RdxPlugin.GetSharedString(package, ShareData, key, string.Empty);
			if (!string.IsNullOrEmpty(data))
			{
				return data;
			}
		}
		
		return string.Empty;
	}
}
