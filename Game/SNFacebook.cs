/*
 * Wraps Facebook login, a cache of profile pictures and Google Analytics calls. SNFacebook
 * initialises the SDK and then requests the public profile. On success it records the current user
 * with a Graph picture URL before passing back the access token. SocialNetworkPicture keeps loaded
 * textures by URL, so repeated requests for the same picture skip the download.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;

class SocialNetworkUser
{
	public string Uid;
	public string Name;
	public string PictureUrl;

	public SocialNetworkUser(string uid)
	{
		Uid = uid;
	}
}

// Facebook 登入: 成功後以 (null, accessToken) 回呼, 失敗時 (error, null)
class SNFacebook : SocialNetwork
{
	public override void Init(Action<string, string> afterAuthAction)
	{
		FB.Init(() =>
		{
			FB.Login("public_profile", (result) =>
			{
				if (!string.IsNullOrEmpty(result.Error) || !FB.IsLoggedIn)
				{
					// A result without an error that is still not logged in is reported as
					// "cancelled", the string IsLoginCancelError matches.
					afterAuthAction(string.IsNullOrEmpty(result.Error) ? "cancelled" : result.Error, null);
					return;
				}

				Me = CreateUser(FB.UserId);
				Me.Name = FB.UserName;
				Me.PictureUrl = "https://graph.facebook.com/" + FB.UserId + "/picture";
				afterAuthAction(null, FB.AccessToken);
			});
		});
	}

	public override void Logout()
	{
		FB.Logout();
		base.Logout();
	}

	public override bool IsLoginCancelError(string message)
	{
		return message == "cancelled";
	}
}

// 社群頭像快取
class SocialNetworkPicture
{
	public static readonly SocialNetworkPicture Instance = new SocialNetworkPicture();

	private Dictionary<string, Texture> _pictures = new Dictionary<string, Texture>();

	public void Get(string url, Action<string, Texture> onGet)
	{
		Texture tex = null;
		// An empty URL answers at once with a null texture, and a cached URL answers at once with
		// its texture.
		if (string.IsNullOrEmpty(url) || _pictures.TryGetValue(url, out tex))
		{
			onGet(url, tex);
			return;
		}

		new ImageLoader().Load(url, 0.0f, (loadUrl, loadTex) =>
		{
			// Failed loads are not cached, so a later Get for that URL tries again.
			if (loadTex != null)
				_pictures[loadUrl] = loadTex;
			onGet(loadUrl, loadTex);
		});
	}

	public void ClearAll()
	{
		_pictures.Clear();
	}
}

// Google Analytics
public static class AnalyticsManager
{
	public static void CheckTrackingCode(string trackingCode1, string trackingCode2)
	{
		// The first code wins unless it is null or empty.
		GoogleAnalytics.Init(string.IsNullOrEmpty(trackingCode1) ? trackingCode2 : trackingCode1);
	}

	public static void LogScreen(string screen)
	{
		GoogleAnalytics.LogScreen(screen);
	}

	public static void LogEvent(string category, string action, string label, long value = 1)
	{
		GoogleAnalytics.LogEvent(category, action, label, value);
	}

	public static void LogException(string description)
	{
		GoogleAnalytics.LogException(description);
	}
}
