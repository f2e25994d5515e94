/*
 * Checks the Settings and Quality scenes through clicks and PlayerPrefs reads. AssertHighlight
 * checks the pairs of objects that mark one of three choices. The reset test writes keys directly
 * into the static PlayerPrefs and then confirms that they survive a declined reset but not a
 * confirmed one.
 */
using UnityEngine;
using Xunit;

/// <summary>The settings and quality scenes: stored choices, their highlights, and resetting progress.</summary>
public class SettingsTests
{
    /// <summary>
    /// For each n from 1 to 3, only the chosen one has Btn{n}grun on and Btn{n}grau off; the other
    /// two are the reverse.
    /// </summary>
    static void AssertHighlight(string[] lines, int chosen)
    {
        for (int n = 1; n <= 3; n++)
        {
            Assert.Contains($"Btn{n}grun: " + (n == chosen ? "on" : "off"), lines);
            Assert.Contains($"Btn{n}grau: " + (n == chosen ? "off" : "on"), lines);
        }
    }

    [Fact]
    public void TiltSensitivityIsStoredAndItsHighlightFollowsIt()
    {
        var host = new Host();
        // Choice 2 is expected to be highlighted before anything is stored, while the key still
        // reads 0.
        AssertHighlight(host.Lines("load Settings", "frames 1", "show sensitivitybehold"), 2);
        string[] methods = { "Sensitivityeins", "Sensitivityzwei", "Sensitivitydrei" };
        // The order 1, 3, 2 makes each choice differ from the one before, so a highlight left over
        // from the last choice would fail.
        foreach (int chosen in new[] { 1, 3, 2 })
        {
            // lines[0] is the pref line, printed before the frame and the show; the frame lets the
            // highlight pick up the new value.
            var lines = host.Lines($"click Settings.{methods[chosen - 1]}", "pref TiltSensitivity", "frames 1", "show sensitivitybehold");
            Assert.Equal($"{chosen}", lines[0]);
            AssertHighlight(lines, chosen);
        }
    }

    [Fact]
    public void QualityChoiceIsStored()
    {
        var host = new Host();
        AssertHighlight(host.Lines("load Quality", "frames 1", "show Quality"), 2);
        Assert.Equal(new[] { "1", "3", "2" }, host.Lines("click Quality.Qualityeins", "pref quality",
            "click Quality.Qualitydrei", "pref quality", "click Quality.Qualityzwei", "pref quality"));
    }

    [Fact]
    public void ResettingProgressIsConfirmedThenDeletesEverything()
    {
        var host = new Host();
        // Set before the scene loads; Host only resets PlayerPrefs in its constructor.
        PlayerPrefs.SetInt("Welt1Level1reachedReady", 1);
        PlayerPrefs.SetInt("ScoreGold", 300);
        var lines = host.Lines("load Settings", "show ResetPanel");
        // Panel and Panel1 are in Settings' off list, so they start inactive.
        Assert.Contains("Panel: off", lines);
        Assert.Contains("Panel1: off", lines);

        lines = host.Lines("click ResetPanel.Panelein", "show ResetPanel");
        Assert.Contains("Panel: on", lines);
        Assert.Contains("Panel1: on", lines);

        // Noreset and ResetPanel share the Panel objects, because wired objects are keyed by field
        // name.
        lines = host.Lines("click Noreset.Panelaus", "show Noreset", "pref ScoreGold");
        Assert.Contains("Panel: off", lines);
        Assert.Contains("Panel1: off", lines);
        Assert.Contains("300", lines);

        lines = host.Lines("click ResetPanel.Panelein", "click DeletePrefs.delete", "show DeletePrefs", "pref ScoreGold",
            "pref Welt1Level1reachedReady");
        Assert.Contains("Panel: off", lines);
        Assert.Contains("Panel1: off", lines);
        // The last two lines are the two pref reads, which are both expected to be 0 after the
        // delete.
        Assert.Equal(new[] { "0", "0" }, lines[^2..]);
    }
}
