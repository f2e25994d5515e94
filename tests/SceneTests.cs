/*
 * Checks scene changes made through the menu scripts' public methods: by name with BtnKlickScript,
 * and by build index with LevelLoader. A name or index outside the build settings logs an error
 * and leaves the current scene in place. A load by index completes only after SceneManager.Step
 * has run on enough frames.
 */
using System.Linq;
using Xunit;

/// <summary>Changing scenes by name and loading a level by build index.</summary>
public class SceneTests
{
    [Fact]
    public void AButtonChangesToTheNamedScene()
    {
        var host = new Host();
        // lines[0] is the header of show, which names the scene that is current at that point.
        Assert.StartsWith("scene Shop,", host.Lines("click BtnKlickScript.changemenuscene Shop", "show sdgsg")[0]);
        Assert.StartsWith("scene Quality,", host.Lines("click BtnKlickScript.changemenuscene Quality", "show Quality")[0]);
    }

    [Fact]
    public void ASceneNotInTheBuildSettingsIsRefused()
    {
        var host = new Host();
        var lines = host.Lines("click BtnKlickScript.changemenuscene Nowhere", "show BtnKlickScript");
        Assert.Contains("not in the build settings", lines[0]);
        Assert.StartsWith("scene Menu,", lines[1]);

        // Index 7 is one past the last of the seven scenes, so LoadSceneAsync logs an error and
        // sets no pending load; ten frames still leave the Menu scene in place.
        lines = host.Lines("click LevelLoader.loadlevel 7", "frames 10", "show BtnKlickScript");
        Assert.Contains("not in the build settings", lines[0]);
        Assert.StartsWith("scene Menu,", lines[^2]);
    }

    [Fact]
    public void LoadingALevelFillsTheProgressBarThenOpensIt()
    {
        var host = new Host();
        Assert.Contains("LoadingScreen: off", host.Lines("show LevelLoader"));
        var lines = host.Lines("click LevelLoader.loadlevel 3", "frames 3", "show LevelLoader");
        // Lines starting with "LevelLoader" are left out, which removes the position line of show.
        Assert.Equal(new[] { "scene Menu, time scale 1, sleep timeout -1", "LoadingScreen: on", "slider: 0.5" },
            lines.Where(line => !line.StartsWith("LevelLoader")));
        // Step finishes a pending load on its fourth frame, when the progress reaches 0.9 × 4 / 4.
        Assert.StartsWith("scene Level,", host.Lines("frames 1", "show Pause")[0]);
    }
}
