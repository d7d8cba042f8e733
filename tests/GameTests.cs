/*
 * Tests the scenes through the console log: each test starts at time zero on a freshly loaded
 * menu, calls controller methods, advances the simulated clock with Time.Run and looks for the
 * "[time] message" lines it expects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    readonly StringWriter log = new();
    MenuController Menu => (MenuController)SceneManager.behaviour;

    public GameTests()
    {
        Console.SetOut(log);
        Time.time = 0;
        Program.Start();
    }

    [Fact]
    public void SettingsAndMenuSwapThePanels()
    {
        Assert.Contains("MenuPanel shown\n[0] SettingsPanel hidden", $"{log}");
        Menu.OnSettings();
        Assert.EndsWith("MenuPanel hidden\n[0] SettingsPanel shown\n", $"{log}");
        Menu.OnMenu();
        Assert.EndsWith("MenuPanel shown\n[0] SettingsPanel hidden\n", $"{log}");
    }

    [Fact]
    public void ChangeQualityShowsEachInTurnAndWraps()
    {
        Menu.ChangeQuality();
        Menu.ChangeQuality();
        Menu.ChangeQuality();
        Assert.EndsWith("Quality: Low\n[0] Quality: High\n[0] Quality: Low\n", $"{log}");
    }

    [Fact]
    public void ExitQuits()
    {
        Menu.OnExit();
        Assert.True(Application.quit);
    }

    [Fact]
    public void NewGamePlaysTheVideoThenTheGameSpinsTheArrowsAndReloads()
    {
        Menu.OnNewGame();
        // The Video scene is still active at 21.9 s, and the next 10.1 s reach 32, past the arrows
        // at 22 and 24 and the reload.
        Time.Run(21.9f);
        Assert.Equal("Video", SceneManager.GetActiveScene().name);
        Time.Run(10.1f);
        Assert.Contains("[22] LoadArrows hidden", $"{log}");
        Assert.Contains("[24] LoadArrows shown", $"{log}");
        Assert.Contains("[24] iTween RotateBy LoadArrows z -360", $"{log}");
        Assert.Contains("[32] Scene Game", $"{log}");
    }

    [Fact]
    public void GameShowsAnAdEvery3SecondsAndAgainAfterReload()
    {
        Menu.OnNewGame();
        Time.Run(35);
        // Ads show every 3 s from 25, at 28 and 31, then at 35, 3 s after the reload at 32.
        foreach (var at in new[] { 25, 28, 31, 35 }) Assert.Contains($"[{at}] Appodeal show 129", $"{log}");
        // Splitting on the phrase gives one more piece than there are matches, so 5 pieces means
        // exactly four shows.
        Assert.Equal(5, $"{log}".Split("Appodeal show").Length);
    }
}
