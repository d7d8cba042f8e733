// Stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public record Scene(string name, Type type, Dictionary<string, object> fields);

public static class SceneManager
{
    public static List<Scene> scenes = [];
    public static MonoBehaviour behaviour;
    static Scene active;
    public static Scene GetActiveScene() => active;
    public static void LoadScene(string sceneName) => LoadScene(scenes.FindIndex(s => s.name == sceneName));
    /// <summary>
    /// This stub loads at once and runs Awake and Start before returning, whereas Unity completes a
    /// load only on the next frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex)
    {
        Time.Clear();
        active = scenes[sceneBuildIndex];
        Debug.Log("Scene " + active.name);
        behaviour = (MonoBehaviour)Activator.CreateInstance(active.type);
        foreach (var (name, value) in active.fields) active.type.GetField(name, MonoBehaviour.All).SetValue(behaviour, value);
        foreach (var method in new[] { "Awake", "Start" }) active.type.GetMethod(method, MonoBehaviour.All)?.Invoke(behaviour, null);
    }
}
