// Stand-in for iTween: logs each tween.
using UnityEngine;

public class iTween
{
    public enum LoopType { loop }
    public static string Hash(params object[] args) => string.Join(" ", args);
    public static void RotateBy(GameObject target, string args) => Debug.Log($"iTween RotateBy {target.name} {args}");
}
