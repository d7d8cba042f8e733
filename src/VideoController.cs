/*
 * Logs the video scene's start and loads scene 2 after 22 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class VideoController : MonoBehaviour {

	private void Start ()
    {
        GoogleAnalytics.instance.LogEvent("Video", "ApplicationStars");

        Invoke("LoadGame", 22);
	}

    private void LoadGame()
    {
        SceneManager.LoadScene(2);
    }
}
