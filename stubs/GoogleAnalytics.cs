// Stand-in for the Google Analytics plugin: logs each event.
using UnityEngine;

public class GoogleAnalytics
{
    public static GoogleAnalytics instance = new();
    public void LogEvent(string category, string action) => Debug.Log($"Analytics {category} {action}");
}
