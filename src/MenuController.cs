/*
 * Switches the menu between its main and settings panels, loads scene 1 for a new game, quits the
 * app, and cycles a quality label through the configured names, logging analytics events.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuController : MonoBehaviour
{
    [SerializeField]
    private Text QualityText;
    [SerializeField]
    private string[] qualities;

    [SerializeField]
    private GameObject MenuPanel;
    [SerializeField]
    private GameObject SettingsPanel;

    private int _index;

    private void Awake()
    {
        // Starting at the last entry makes the first ChangeQuality wrap to the first name.
        _index = qualities.Length - 1;

        OnMenu();

        GoogleAnalytics.instance.LogEvent("Menu", "ApplicationStars");
    }

    public void OnMenu()
    {
        MenuPanel.SetActive(true);
        SettingsPanel.SetActive(false);
    }

    public void OnNewGame()
    {
        SceneManager.LoadScene(1);
    }

    public void OnSettings()
    {
        GoogleAnalytics.instance.LogEvent("Menu", "Settings");

        MenuPanel.SetActive(false);
        SettingsPanel.SetActive(true);
    }

    public void OnExit()
    {
        GoogleAnalytics.instance.LogEvent("Menu", "Exit");

        Application.Quit();
    }

    public void ChangeQuality()
    {
        _index++;
        // With three names the index runs 0, 1, 2, 0.
        if (_index == qualities.Length)
        {
            _index = 0;
        }

        QualityText.text = "Quality: " + qualities[_index];
    }
}
