/*
 * Builds and queues the account HTTP calls through one shared instance. Each public call hands
 * Request a flat list of name/value pairs, which becomes a query string on the configured API path
 * plus an env parameter, and a processor for that URL is added to a list. Update polls every
 * queued processor with Run and drops it once Run returns true, so the success and error callbacks
 * only come back while Update keeps being called. The environment name is also part of the key
 * under which the device id is stored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LorleTor;

// 帳號 HTTP API (版本檢查, 訪客 / Facebook / 自有帳號登入, 建立帳號); 位址由 RDXAPIDefine 設定檔提供
public class RDXAPI
{
	public static readonly RDXAPI Instance = new RDXAPI();

	public static string Env
	{
		get { return RDXAPIDefine.ENV; }
		set { RDXAPIDefine.ENV = value; }
	}

	public static string DeviceIdentifyTemp = string.Empty;

	/// <summary>
	/// Keyed per environment: for Env "dev" the id lives under "dev_DEVICE_IDENTIFY", so switching
	/// environments reads a different stored id.
	/// </summary>
	public static string DeviceIdentifyKey
	{
		get { return Env + "_DEVICE_IDENTIFY"; }
	}

	// 裝置識別: 第一次使用時為本機的裝置 id, 清除後保持空白
	public static string DeviceIdentify
	{
		get
		{
			string deviceIdentify = PlayerPrefs.GetString(DeviceIdentifyKey, null);
			if (deviceIdentify == null)
			{
				deviceIdentify = SystemInfo.deviceUniqueIdentifier;
				PlayerPrefs.SetString(DeviceIdentifyKey, deviceIdentify);
			}
			return deviceIdentify;
		}
		set { PlayerPrefs.SetString(DeviceIdentifyKey, value); }
	}

	private List<ALVARIOHttpAPIProcessor> _processors = new List<ALVARIOHttpAPIProcessor>();

	public void Update()
	{
		// Walking backwards lets RemoveAt drop finished processors without skipping the next one,
		// and the bound check guards the index if the list shrank during a Run.
		for (int i = _processors.Count - 1; i >= 0; i--)
		{
			if (i < _processors.Count && _processors[i].Run())
				_processors.RemoveAt(i);
		}
	}

	private void Request(string api, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, params string[] args)
	{
		StringBuilder url = new StringBuilder(RDXAPIDefine.Define("RDX_API_PATH"));
		url.Append(api).Append("?env=").Append(Uri.EscapeDataString(Env));
		string postData = null;
		// Arguments are read as name, value pairs: an odd trailing name is ignored and a null
		// value is sent as empty. For example "ver", "1.2" appends "&ver=1.2". Names are appended
		// unescaped, and if "pwd" appears twice only the last value is kept.
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			// the password goes in the POST body, never in the URL
			if (args[i] == "pwd")
				postData = "pwd=" + Uri.EscapeDataString(args[i + 1] ?? string.Empty);
			else
				url.Append('&').Append(args[i]).Append('=').Append(Uri.EscapeDataString(args[i + 1] ?? string.Empty));
		}
		_processors.Add(new ALVARIOHttpAPIProcessor(url.ToString(), onSuccess, onError, null, postData));
	}

	public void CheckVer(bool checkSPDevice, string ver, string bundle, string devType, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError)
	{
		Request("CheckVer", onSuccess, onError, "ver", ver, "bundle", bundle, "devType", devType, "checkSP", checkSPDevice ? "1" : "0", "did", DeviceIdentify);
	}

	public void LoginGuest(string ver, string bundle, string deviceIdentify, uint dev, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string campaign)
	{
		// A null deviceIdentify falls back to the stored device id, while the other calls always
		// send the stored one.
		Request("LoginGuest", onSuccess, onError, "ver", ver, "bundle", bundle, "did", deviceIdentify ?? DeviceIdentify, "dev", dev.ToString(), "campaign", campaign);
	}

	public void LoginFacebook(string ver, string bundle, string accessToken, uint dev, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string campaign)
	{
		Request("LoginFacebook", onSuccess, onError, "ver", ver, "bundle", bundle, "token", accessToken, "did", DeviceIdentify, "dev", dev.ToString(), "campaign", campaign);
	}

	public void LoginNativeAccount(string ver, string bundle, string account, string password, uint dev, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError)
	{
		Request("LoginNative", onSuccess, onError, "ver", ver, "bundle", bundle, "acc", account, "pwd", password, "did", DeviceIdentify, "dev", dev.ToString());
	}

	public void CreateNativeAccount(string ver, string bundle, string account, string password, uint dev, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string campaign)
	{
		Request("CreateNative", onSuccess, onError, "ver", ver, "bundle", bundle, "acc", account, "pwd", password, "did", DeviceIdentify, "dev", dev.ToString(), "campaign", campaign);
	}
}
