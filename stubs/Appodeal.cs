// Stand-in for the Appodeal ad SDK: logs each call.
using UnityEngine;

namespace AppodealAds.Unity.Api;

public static class Appodeal
{
    public static void initialize(string appKey, int adTypes) => Debug.Log($"Appodeal initialize {appKey} {adTypes}");
    public static void show(int adTypes) => Debug.Log($"Appodeal show {adTypes}");
}
