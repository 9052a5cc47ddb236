/*
 * Static login, connection and device settings shared across the game, plus helpers that build
 * static content URLs and clear a per-environment login-type preference.
 */
using System.Security;
using System.Security.Cryptography;
using UnityEngine;
using LorleTor;
using protocolMap;

public class GlobalWndData
{
    public static bool ShowDev = false;
    public static string DeviceType = "Android";
    public static string ConnectError = string.Empty;
    public static string LoginServerIP = string.Empty;
    public static int LoginServerPort = 0;
    public static bool InitLogin = true;
    public static string _staticContentPath = string.Empty;

    public static string GetStaticContentUrl(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return string.Empty;
        } 
        else
        {
            // Plain concatenation with no separator added, e.g. base "cdn/" plus "a.png" gives
            // "cdn/a.png".
            return _staticContentPath + path;
        }
    }

    public static bool Is1758Play()
    {
        if (Proj1Define.Is1758Play(RDXAPI.Env))
        {
            return true;
        }
        return false;
    }

    public static void ClearLastLoginData()
    {
        // Stores an empty string instead of deleting the key, with the key prefixed by RDXAPI.Env
        // so each environment keeps its own value.
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_TYPE", string.Empty);
    }
}
