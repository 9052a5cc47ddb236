// Stand-in for the Google Analytics plugin behind AnalyticsManager: screens, events and exceptions go nowhere.
public static class GoogleAnalytics
{
    public static void Init(string trackingCode) { }
    public static void LogScreen(string screen) { }
    public static void LogEvent(string category, string action, string label, long value) { }
    public static void LogException(string description) { }
}
