// Stand-in for the Appodeal ad SDK: logs each call and serves no ad.
using UnityEngine;

namespace AppodealAds.Unity.Api;

public static class Appodeal
{
    public static void show(int adTypes) => Debug.Log($"Appodeal show {adTypes}");
}
