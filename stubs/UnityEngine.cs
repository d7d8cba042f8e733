// Stand-in for the Unity engine: a simulated clock, and the console as the screen.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public record WaitForSeconds(float seconds);

public static class Debug
{
    public static void Log(object message) => Console.WriteLine($"[{Time.time:0.##}] {message}");
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}

public static class Time
{
    public static float time;
    static readonly PriorityQueue<Action, float> due = new();
    public static void At(float delay, Action action) => due.Enqueue(action, time + delay);
    public static void Clear() => due.Clear();
    public static void Run(float seconds)
    {
        var end = time + seconds;
        while (due.TryPeek(out var action, out var at) && at <= end) { due.Dequeue(); time = at; action(); }
        time = end;
    }
}

public record GameObject(string name)
{
    public void SetActive(bool value) => Debug.Log(name + (value ? " shown" : " hidden"));
}

public class MonoBehaviour
{
    public const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    public void Invoke(string methodName, float time) => Time.At(time, () => GetType().GetMethod(methodName, All).Invoke(this, null));
    public void StartCoroutine(IEnumerator routine)
    {
        // Every yielded value is cast to WaitForSeconds, so yielding null throws here, whereas
        // Unity treats it as waiting one frame.
        if (routine.MoveNext()) Time.At(((WaitForSeconds)routine.Current).seconds, () => StartCoroutine(routine));
    }
}
