// Stand-in for RdxPlugin, the game's native Android plugin: Facebook app events and deferred app links,
// preferences shared between the company's apps, local notifications and the install referrer.
// Shared strings are kept for the run; no deferred link, notification or referrer exists here.
using System;
using System.Collections.Generic;

public static class RdxPlugin
{
    private static readonly Dictionary<string, string> shared = new Dictionary<string, string>();

    public static event Action<string> onDeferredAppLinkDataFetchedEvent;

    public static void FBFetchDeferredAppLinkData(string appId) { }
    public static void FBActivateApp(string appId) { }
    public static void FBDeactivateApp(string appId) { }

    public static void PutSharedString(string file, string key, string value) { shared[file + "/" + key] = value; }

    // The company's apps share one store here, whichever package is asked.
    public static string GetSharedString(string package, string file, string key, string defValue)
    {
        return shared.TryGetValue(file + "/" + key, out var v) ? v : defValue;
    }

    public static void SchedulelLocalNotification(long delaySec, string title, string body, string action, string icon, int requestCode) { }

    public static void CancelAllLocalNotification() { }

    public static string GetInstallReferrer() { return ""; }
}
