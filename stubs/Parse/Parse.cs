// Stand-in for the Parse SDK for Unity (Parse): push notifications, the installation record and app-open
// analytics. Nothing leaves the machine; SaveAsync and TrackAppOpenedAsync complete at once.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

namespace Parse
{
    public class ParsePushNotificationEventArgs : EventArgs { }

    public static class ParsePush
    {
        public static event EventHandler<ParsePushNotificationEventArgs> ParsePushNotificationReceived;
    }

    public class ParseInitializeBehaviour : MonoBehaviour
    {
        public string applicationID;
        public string dotnetKey;
    }

    public class ParseInstallation
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static ParseInstallation CurrentInstallation { get; } = new ParseInstallation();

        public bool ContainsKey(string key) { return values.ContainsKey(key); }
        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public System.Threading.Tasks.Task SaveAsync() { return System.Threading.Tasks.Task.CompletedTask; }
    }

    public static class ParseAnalytics
    {
        public static System.Threading.Tasks.Task TrackAppOpenedAsync() { return System.Threading.Tasks.Task.CompletedTask; }
    }
}
