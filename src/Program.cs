/*
 * Runs the game from the console: Start registers the scenes and loads the menu, and each input
 * line then either advances the simulated clock ("wait N") or calls that public method on the
 * current scene's behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Start()
    {
        // Each key must name a field of the scene's type, because loading sets these fields by
        // reflection.
        SceneManager.scenes = [
            new("Menu", typeof(MenuController), new() { ["QualityText"] = new Text(), ["qualities"] = new[] { "Low", "High" }, ["MenuPanel"] = new GameObject("MenuPanel"), ["SettingsPanel"] = new GameObject("SettingsPanel") }),
            new("Video", typeof(VideoController), new()),
            new("Game", typeof(GameManager), new() { ["LoadArrows"] = new GameObject("LoadArrows"), ["appodealDelay"] = 3f, ["appKey"] = "local" })];
        SceneManager.LoadScene(0);
    }

    public static void Main()
    {
        Start();
        for (string line; !Application.quit && (line = Console.ReadLine()) != null;)
        {
            var words = line.Split(' ');
            if (words[0] == "wait") Time.Run(float.Parse(words[1]));
            else SceneManager.behaviour.GetType().GetMethod(words[0])?.Invoke(SceneManager.behaviour, null);
        }
    }
}
