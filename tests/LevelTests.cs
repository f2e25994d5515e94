/*
 * Drives the Level scene, and the Menu scene for the sleep timeout, through Host command lines and
 * checks the lines it prints. Each test starts from a new Host, which resets the static engine, so
 * nothing is carried over from another test. The assertions compare the exact text that Host.Show
 * and Debug.Log produce, so a change to those formats breaks them.
 */
using System.Linq;
using Xunit;

/// <summary>The level scene: pausing, its dialogs, the moving parts, and the engine messages.</summary>
public class LevelTests
{
    [Fact]
    public void PauseStopsTimeAndRestartPutsThePlayerBack()
    {
        var host = new Host();
        // One frame runs each script's Start before the click; lines[0] is the header line of
        // show.
        var lines = host.Lines("load Level", "frames 1", "click Pause.pause", "show Pause");
        Assert.StartsWith("scene Level, time scale 0,", lines[0]);
        Assert.Contains("PausePanel: on", lines);

        // The player is moved away first, so that the position expected after Restart cannot
        // simply be where the player already was.
        lines = host.Lines("move Pause.Player 3 4 5", "click Pause.Restart", "show Pause", "show Pause.Player");
        Assert.StartsWith("scene Level, time scale 1,", lines[0]);
        // lines[^1] is the position line that "show Pause.Player" prints last.
        Assert.Equal("Player at (0.00, 1.00, 0.00) turned (0.00, 0.00, 0.00)", lines[^1]);
        Assert.Contains("PausePanel: off", lines);
        Assert.Contains("FadeImage: on", lines);
        Assert.Contains("Trainingstext8: off", lines);
        Assert.Contains("Panels3: off", lines);
    }

    [Fact]
    public void ShopConfirmOpensAndNoClosesIt()
    {
        var host = new Host();
        var lines = host.Lines("load Level", "frames 1", "click ShopSure.SureShop", "show ShopSure");
        foreach (var field in new[] { "SureShopPanel", "SureLeaveText", "YesShopText", "NoText" })
            Assert.Contains($"{field}: on", lines);

        lines = host.Lines("click No.NoNoNo", "show No");
        foreach (var field in new[] { "SureBackPanel", "SureLeaveText", "YesText", "NoText", "SureShopPanel", "YesShopText" })
            Assert.Contains($"{field}: off", lines);
    }

    [Fact]
    public void PlatformsAndTheCoinMoveWithTimeAndFreezeWhilePaused()
    {
        var host = new Host();
        string[] parts = { "Patroullieren", "Patroullieren1", "Platformrotate", "Platformrotate1", "Platformrotate2",
            "Platformrotate3", "CoinRotate" };
        // Patroullieren starts at (0, 2, 0) with its farEnd at (8, 0, 0); 60 frames at time scale
        // 1 make one second of scaled time.
        var lines = host.Lines(new[] { "load Level", "move Patroullieren 0 2 0", "move Patroullieren.farEnd 8 0 0", "frames 60" }
            .Concat(parts.Select(part => $"show {part}")).ToArray());
        Assert.Contains("Patroullieren at (1.25, 1.69, 0.00) turned (0.00, 0.00, 0.00)", lines);
        Assert.Contains("Patroullieren1 at (4.00, 0.00, 0.00) turned (0.00, 0.00, 0.00)", lines);
        Assert.Contains("Platformrotate at (0.00, 0.00, 0.00) turned (0.00, 0.00, 45.00)", lines);
        Assert.Contains("Platformrotate1 at (0.00, 0.00, 0.00) turned (0.00, 45.00, 0.00)", lines);
        Assert.Contains("Platformrotate2 at (0.00, 0.00, 0.00) turned (0.00, 0.00, 315.00)", lines);
        Assert.Contains("Platformrotate3 at (0.00, 0.00, 0.00) turned (0.00, 0.00, 45.00)", lines);
        Assert.Contains("CoinRotate at (0.00, 0.00, 0.00) turned (90.00, 0.00, 0.00)", lines);

        var paused = host.Lines(new[] { "click Pause.pause", "frames 60" }.Concat(parts.Select(part => $"show {part}")).ToArray());
        // With time scale 0, Engine.Frame sets deltaTime to 0, so apart from the header every line
        // must match the lines printed before the pause.
        Assert.Equal(lines.Select(line => line.Replace("time scale 1", "time scale 0")), paused);
    }

    [Fact]
    public void TheScreenIsKeptAwake()
    {
        // The first show comes before any frame, so no Start has run yet.
        var lines = new Host().Lines("show NichtDImmen", "frames 1", "show NichtDImmen");
        // -2 is SleepTimeout.SystemSetting, the value Reset sets; after one frame, -1 is
        // NeverSleep.
        Assert.Equal("scene Menu, time scale 1, sleep timeout -2", lines[0]);
        Assert.Equal("scene Menu, time scale 1, sleep timeout -1", lines[2]);
    }

    [Fact]
    public void VisibilityIsLogged()
    {
        // Debug.Log writes to the console, which Lines captures.
        Assert.Equal(new[] { "Hey! I'm visible!", "I'm not visible anymore" },
            new Host().Lines("load Level", "send Invisible OnBecameVisible", "send Invisible OnBecameInvisible"));
    }
}
