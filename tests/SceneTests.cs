using System.Linq;
using Xunit;

/// <summary>Changing scenes by name and loading a level by build index.</summary>
public class SceneTests
{
    [Fact]
    public void AButtonChangesToTheNamedScene()
    {
        var host = new Host();
        Assert.Contains("scene Shop", host.Lines("click BtnKlickScript.changemenuscene Shop", "show sdgsg"));
        Assert.Contains("scene Quality", host.Lines("click BtnKlickScript.changemenuscene Quality", "show Quality"));
    }

    [Fact]
    public void ASceneNotInTheBuildSettingsIsRefused()
    {
        var host = new Host();
        var lines = host.Lines("click BtnKlickScript.changemenuscene Nowhere", "show BtnKlickScript");
        Assert.Contains("not in the build settings", lines[0]);
        Assert.Equal("scene Menu", lines[1]);

        lines = host.Lines("click LevelLoader.loadlevel 7", "frames 10", "show BtnKlickScript");
        Assert.Contains("not in the build settings", lines[0]);
        Assert.Equal("scene Menu", lines[^2]);
    }

    [Fact]
    public void LoadingALevelFillsTheProgressBarThenOpensIt()
    {
        var host = new Host();
        ((LevelLoader)host.Script("LevelLoader")).LoadingScreen.SetActive(false);
        var lines = host.Lines("click LevelLoader.loadlevel 3", "frames 3", "show LevelLoader");
        Assert.Equal(new[] { "scene Menu", "LoadingScreen: on", "slider: 0.5" }, lines.Where(line => !line.StartsWith("LevelLoader")));
        Assert.Contains("scene Level", host.Lines("frames 1", "show Pause"));
    }
}
