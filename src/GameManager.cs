/*
 * Drives a loading screen that reloads itself while showing ads on a timer. Awake hides the
 * arrows, starts Appodeal and schedules OnStart two seconds later. OnStart shows and spins the
 * arrows and starts FillBar, which counts whole seconds in timer until it passes crushDelay, then
 * reloads the active scene after a further two seconds. ShowAppodeal runs on its own schedule
 * beside this.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AppodealAds.Unity.Api;

public class GameManager : MonoBehaviour
{
    [SerializeField]
    private GameObject LoadArrows;

    /// <summary>
    /// Whole seconds counted by FillBar since OnStart began it.
    /// </summary>
    private float timer = 0;

    /// <summary>
    /// Counting continues while timer &lt;= crushDelay, so 5 gives six one-second steps before the
    /// reload is scheduled.
    /// </summary>
    public float crushDelay = 5;

    public float appodealDelay;
    public string appKey;

    private void Awake()
    {
        GoogleAnalytics.instance.LogEvent("Scene", "ApplicationStars");

        LoadArrows.SetActive(false);

        // The arrows stay hidden until OnStart runs.
        Invoke("OnStart", 2);

        Appodeal.initialize(appKey, 129);
        StartCoroutine(ShowAppodeal(appodealDelay));
    }

    IEnumerator ShowAppodeal(float delay)
    {
        yield return new WaitForSeconds(delay);

        Debug.Log("Appodeal");

        Appodeal.show(129);

        // Restarting itself shows an ad every delay seconds for as long as this object runs
        // coroutines.
        StartCoroutine(ShowAppodeal(delay));
    }

    private void OnStart()
    {
        LoadArrows.SetActive(true);
        StartCoroutine(FillBar());

        GoogleAnalytics.instance.LogEvent("OnStart", "ClickedNextButton");

        iTween.RotateBy(LoadArrows, iTween.Hash("z", -360, "looptype", iTween.LoopType.loop, "speed", 25));
    }

    IEnumerator FillBar()
    {
        if (timer <= crushDelay)
        {
            yield return new WaitForSeconds(1);
            timer++;

            // Each pass starts a new coroutine instead of looping.
            StartCoroutine(FillBar());
        }
        else
        {
            Invoke("ReloadScene", 2);
        }
    }

    private void ReloadScene()
    {
        GoogleAnalytics.instance.LogEvent("Scene", "SceneWasReloaded");

        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
