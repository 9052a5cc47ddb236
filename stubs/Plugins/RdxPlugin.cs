// Stand-in for RdxPlugin, the game's native Android plugin: Facebook app events and deferred app links,
// preferences shared between the company's apps, local notifications and the install referrer.
// Shared strings are kept for the run; scheduled notifications are kept in a list that can be printed;
// the deferred link and the referrer are the install-time data the host is started with.
using System;
using System.Collections.Generic;

public static class RdxPlugin
{
    public class LocalNotification
    {
        public long DelaySec;
        public string Title, Body, Action, Icon;
        public int RequestCode;
        public override string ToString() { return string.Format("in {0}s #{1}: {2} / {3}", DelaySec, RequestCode, Title, Body); }
    }

    public static readonly List<LocalNotification> Notifications = new List<LocalNotification>();
    private static readonly Dictionary<string, string> shared = new Dictionary<string, string>();

    public static string DeferredAppLink, InstallReferrer = "";
    public static event Action<string> onDeferredAppLinkDataFetchedEvent;

    public static void FBFetchDeferredAppLinkData(string appId)
    {
        if (!string.IsNullOrEmpty(DeferredAppLink)) onDeferredAppLinkDataFetchedEvent?.Invoke(DeferredAppLink);
    }
    public static void FBActivateApp(string appId) { }
    public static void FBDeactivateApp(string appId) { }

    public static void PutSharedString(string file, string key, string value) { shared[file + "/" + key] = value; }

    // The company's apps share one store here, whichever package is asked.
    public static string GetSharedString(string package, string file, string key, string defValue)
    {
        return shared.TryGetValue(file + "/" + key, out var v) ? v : defValue;
    }

    public static void SchedulelLocalNotification(long delaySec, string title, string body, string action, string icon, int requestCode)
    {
        Notifications.Add(new LocalNotification { DelaySec = delaySec, Title = title, Body = body, Action = action, Icon = icon, RequestCode = requestCode });
    }

    public static void CancelAllLocalNotification() { Notifications.Clear(); }

    public static string GetInstallReferrer() { return InstallReferrer; }
}
