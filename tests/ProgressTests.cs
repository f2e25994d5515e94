/*
 * Checks that the goal triggers in the Level scene store their PlayerPrefs keys, and that the
 * World 1 and Forest menus read those keys. Progress is set either by touching a Ziel script,
 * which sends OnTriggerEnter with a collider tagged Player by default, or by writing PlayerPrefs
 * directly. Because PlayerPrefs is static, the values persist across scene loads within one Host,
 * and a menu reads them when its Start runs on the first frame after loading.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Goal triggers and the two level menus that read the progress they save.</summary>
public class ProgressTests
{
    [Fact]
    public void EachGoalRecordsItsOwnLevelForThePlayer()
    {
        var host = new Host();
        host.Lines("load Level");
        // Pairs Ziel1 to Ziel10 with Welt1Level1reached to Welt1Level10reached, and ZielForest1 to
        // ZielForest30 with WeltForestLevel1reached to WeltForestLevel30reached.
        foreach (var (goal, key) in Enumerable.Range(1, 10).Select(n => ($"Ziel{n}", $"Welt1Level{n}reached"))
            .Concat(Enumerable.Range(1, 30).Select(n => ($"ZielForest{n}", $"WeltForestLevel{n}reached"))))
        {
            // Each key is read after all earlier goals have been touched, so a goal that also
            // wrote a later level's key would fail here.
            Assert.Equal(new[] { "0" }, host.Lines($"pref {key}"));
            Assert.Equal(new[] { "1" }, host.Lines($"touch {goal}", $"pref {key}"));
        }
    }

    [Fact]
    public void AGoalIgnoresAnotherTag()
    {
        var host = new Host();
        // Neither the tag "Enemy" nor "Untagged" may set a key.
        Assert.Equal(new[] { "0", "0" }, host.Lines("load Level", "touch Ziel2 Enemy", "touch ZielForest1 Untagged",
            "pref Welt1Level2reached", "pref WeltForestLevel1reached"));
    }

    [Fact]
    public void World1MenuLocksEveryLevelButTheFirstAtStart()
    {
        var lines = new Host().Lines("load Welt1", "frames 1", "show GrünerHakenSassySKy");
        Assert.Contains("Btn1: interactable", lines);
        // Every check mark starts off, and every button from Btn2 to Btn30 starts locked.
        for (int n = 1; n <= 30; n++)
        {
            Assert.Contains($"Haken{n}: off", lines);
            if (n > 1)
                Assert.Contains($"Btn{n}: not interactable", lines);
        }
    }

    [Fact]
    public void World1GoalOneUnlocksTheSecondLevel()
    {
        var lines = new Host().Lines("load Level", "touch Ziel1", "load Welt1", "frames 1", "show GrünerHakenSassySKy");
        Assert.Contains("Haken1: on", lines);
        Assert.Contains("Btn2: interactable", lines);
        Assert.Contains("Btn3: not interactable", lines);
    }

    /// <summary>Reaches every other level of 30, by odd then by even numbers, and checks each level's
    /// check mark and the next level's button in the menu.</summary>
    static void AssertEachReachedLevelUnlocksTheNext(Action<Host, int> reach, string menu, string menuScript)
    {
        // Parity 0 reaches levels 2, 4 and so on up to 30; parity 1 reaches 1, 3 and so on up to
        // 29.
        foreach (int parity in new[] { 0, 1 })
        {
            // A fresh Host clears PlayerPrefs, so the first pass leaves nothing behind for the
            // second.
            var host = new Host();
            host.Lines("load Level");
            foreach (int n in Enumerable.Range(1, 30).Where(n => n % 2 == parity))
                reach(host, n);
            var lines = host.Lines($"load {menu}", "frames 1", $"show {menuScript}");
            for (int n = 1; n <= 30; n++)
            {
                // With parity 1, for example, Haken3 is on and Btn4 is interactable, while Haken4
                // is off and Btn5 is locked.
                Assert.Contains($"Haken{n}: " + (n % 2 == parity ? "on" : "off"), lines);
                // Level 30 has no following button.
                if (n < 30)
                    Assert.Contains($"Btn{n + 1}: " + (n % 2 == parity ? "interactable" : "not interactable"), lines);
            }
        }
    }

    /// <summary>World 1 has goals for levels 1 to 10; a later level's progress is saved as its goal
    /// would save it.</summary>
    [Fact]
    public void World1MenuUnlocksTheLevelAfterEachReachedOne() =>
        AssertEachReachedLevelUnlocksTheNext((host, n) =>
        {
            // Only Ziel1 to Ziel10 exist in the Level scene, so touching a higher number would
            // fail with "no script".
            if (n <= 10)
                host.Lines($"touch Ziel{n}");
            else
                PlayerPrefs.SetInt($"Welt1Level{n}reached", 1);
        }, "Welt1", "GrünerHakenSassySKy");

    [Fact]
    public void ForestMenuUnlocksFromSavedProgressWhenItStarts()
    {
        var host = new Host();
        // Only the first and last levels are reached, so the checks below cover both ends and a
        // gap between them.
        host.Lines("load Level", "touch ZielForest1", "touch ZielForest30");
        var lines = host.Lines("load Forest", "frames 1", "show ForestUnlock");
        Assert.Contains("Haken1: on", lines);
        Assert.Contains("Btn2: interactable", lines);
        Assert.Contains("Haken30: on", lines);
        Assert.Contains("Haken2: off", lines);
        Assert.Contains("Btn3: not interactable", lines);
        Assert.Contains("Btn30: not interactable", lines);
    }

    [Fact]
    public void ForestMenuUnlocksTheLevelAfterEachReachedOne() =>
        AssertEachReachedLevelUnlocksTheNext((host, n) => host.Lines($"touch ZielForest{n}"), "Forest", "ForestUnlock");
}
