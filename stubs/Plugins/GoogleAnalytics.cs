// Stand-in for the Google Analytics plugin behind AnalyticsManager: screens, events and exceptions are
// kept in Hits (in order) so that they can be printed.
using System.Collections.Generic;

public static class GoogleAnalytics
{
    public static readonly List<string> Hits = new List<string>();

    public static void Init(string trackingCode) { }
    public static void LogScreen(string screen) { Hits.Add("screen " + screen); }
    public static void LogEvent(string category, string action, string label, long value)
    {
        Hits.Add(string.Format("event {0}/{1}/{2} {3}", category, action, label, value));
    }
    public static void LogException(string description) { Hits.Add("exception " + description); }
}
