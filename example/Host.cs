// Console host: plays the Unity engine's part for the game's scripts. It builds each scene's script
// objects and wires their fields, runs frames, and delivers clicks, triggers and messages typed on
// standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each Host owns the objects of the current scene only: the constructor resets the static engine,
/// and every scene load runs Build, which replaces the contents of scripts and wired.
/// </summary>
public class Host
{
    /// <summary>
    /// Script classes are looked up by name in this assembly, both when a scene is built and when
    /// the Level scene collects every class whose name starts with Ziel.
    /// </summary>
    static readonly Assembly Scripts = typeof(Pause).Assembly;

    /// <summary>The build settings, in build-index order, with the scripts of each scene and the
    /// wired objects that the scene saves switched off.</summary>
    static readonly (string Scene, string[] Scripts, string[] Off)[] Scenes =
    {
        ("Menu", new[] { "BtnKlickScript", "LevelLoader", "NichtDImmen" }, new[] { "LoadingScreen" }),
        ("Welt1", new[] { "GrünerHakenSassySKy", "BtnKlickScript", "LevelLoader" }, new[] { "LoadingScreen" }),
        ("Forest", new[] { "ForestUnlock", "BtnKlickScript", "LevelLoader" }, new[] { "LoadingScreen" }),
        ("Level", new[] { "Pause", "ShopSure", "No", "BtnKlickScript", "NichtDImmen", "Patroullieren",
            "Patroullieren1", "Platformrotate", "Platformrotate1", "Platformrotate2", "Platformrotate3",
            "CoinRotate", "Invisible" }.Concat(Scripts.GetTypes().Select(t => t.Name)
            .Where(name => name.StartsWith("Ziel")).OrderBy(name => name)).ToArray(), new string[0]),
        ("Shop", new[] { "BalleKaufen1", "genugGEld", "Kaufsw1kontrolle", "sdgsg", "Balleschwarzweiß",
            "BtnKlickScript" }, Enumerable.Range(1, 36).Select(n => $"Image{n}").ToArray()),
        ("Settings", new[] { "Settings", "sensitivitybehold", "ResetPanel", "DeletePrefs", "Noreset",
            "BtnKlickScript" }, new[] { "Panel", "Panel1" }),
        ("Quality", new[] { "Quality", "BtnKlickScript" }, new string[0]),
    };

    /// <summary>
    /// A field is wired only when its declared type is exactly one of these; a field of a derived
    /// or other component type stays unset.
    /// </summary>
    static readonly Type[] WiredTypes = { typeof(GameObject), typeof(Transform), typeof(Text), typeof(Button), typeof(Slider) };

    /// <summary>
    /// One instance per script class in the current scene, keyed by class name, each on its own
    /// object named after the class.
    /// </summary>
    readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    /// <summary>
    /// Keyed by field name across all scripts of the scene, so two scripts with a field of the same
    /// name share one object; setting Panel off through one is seen through the other.
    /// </summary>
    readonly Dictionary<string, GameObject> wired = new Dictionary<string, GameObject>();
    string scene;
    /// <summary>
    /// The current scene's names of objects that start switched off; Wire reads it and Build
    /// replaces it.
    /// </summary>
    string[] off;

    public static void Main()
    {
        var host = new Host();
        string line;
        // Runs one command per line until standard input ends.
        while ((line = Console.ReadLine()) != null)
            host.Run(line);
    }

    /// <summary>Starts the engine afresh and loads the first scene.</summary>
    public Host()
    {
        // Reset clears the scene list and the sceneLoaded callback, so it has to run before they
        // are filled; in the other order both would be wiped.
        Engine.Reset();
        // A scene's build index is its position in Scenes, so LoadSceneAsync(3) loads "Level".
        SceneManager.scenesInBuild.AddRange(Scenes.Select(s => s.Scene));
        // LoadScene ends the old objects and calls Build at once, so a scene is complete by the
        // time LoadScene returns.
        SceneManager.sceneLoaded = Build;
        // The Menu scene is built before the first command is read.
        SceneManager.LoadScene(Scenes[0].Scene);
    }

    void Build(string sceneName)
    {
        scene = sceneName;
        scripts.Clear();
        wired.Clear();
        // Every name that reaches here is in scenesInBuild, which is filled from Scenes, so First
        // finds a match.
        string[] names;
        (_, names, off) = Scenes.First(s => s.Scene == sceneName);
        // GetType with true throws if no class of that name exists; each script gets a fresh
        // GameObject, so SendMessage to it reaches that script and the Transform on its object.
        foreach (var name in names)
            scripts[name] = (MonoBehaviour)new GameObject(name).AddComponent(Scripts.GetType(name, true));
        // Runs after all scripts exist; the first field to name an object creates it, and later
        // fields of that name get the same object.
        foreach (var script in scripts.Values)
            foreach (var field in WiredFields(script))
                field.SetValue(script, Wire(field.Name, field.FieldType));
    }

    /// <summary>The object of that name, one for each name in the scene, active unless the scene
    /// saves it switched off.</summary>
    object Wire(string name, Type type)
    {
        if (!wired.TryGetValue(name, out var gameObject))
        {
            wired[name] = gameObject = new GameObject(name);
            // For example, in Shop the names Image1 to Image36 are in the off list, so those
            // objects start inactive.
            gameObject.SetActive(!off.Contains(name));
        }
        if (type == typeof(GameObject))
            return gameObject;
        // The existing component is reused, and every object already has a Transform from its
        // constructor, so a Transform field gets the object's own transform; a Text field named
        // Btn1 adds a Text to the object Btn1.
        return gameObject.GetComponent(type) ?? gameObject.AddComponent(type);
    }

    static IEnumerable<FieldInfo> WiredFields(MonoBehaviour script) =>
        script.GetType().GetFields().Where(field => WiredTypes.Contains(field.FieldType));

    /// <summary>The script of that class in the current scene.</summary>
    MonoBehaviour Script(string name) =>
        scripts.TryGetValue(name, out var script) ? script
            : throw new ArgumentException($"no script {name} in scene {scene}");

    /// <summary>Follows one command line; one that it can't follow gets a line saying so.</summary>
    public void Run(string line)
    {
        // Empty entries are dropped, so repeated spaces don't matter, and a blank line gives no
        // words and runs nothing.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (words.Length > 0)
                Run(words[0], words.Skip(1).ToArray());
        }
        catch (IndexOutOfRangeException)
        {
            // Reached when a command reads an argument that isn't there, such as "load" with no
            // name or "move" with fewer than three numbers.
            Console.WriteLine($"can't follow '{line}': too few words");
        }
        catch (Exception e)
        {
            // Parse errors, unknown scripts or methods and any exception a clicked method throws
            // end up here; the loop in Main keeps reading either way.
            Console.WriteLine($"can't follow '{line}': {e.Message}");
        }
    }

    void Run(string command, string[] args)
    {
        switch (command)
        {
            case "load":
                SceneManager.LoadScene(args[0]);
                break;
            case "frames":
                // Each frame is 1/60 second before Engine.Frame scales it by Time.timeScale; a
                // count of zero or less runs no frame.
                for (int i = int.Parse(args[0]); i > 0; i--)
                    Engine.Frame(1f / 60);
                break;
            case "click":
                // "click Script.method"; without a dot the method name is null, and GetMethod then
                // throws, which Run reports.
                var (name, methodName) = Split(args[0]);
                var script = Script(name);
                var method = script.GetType().GetMethod(methodName)
                    ?? throw new ArgumentException($"{name} has no public method {methodName}");
                // An argument that parses as an int is passed as an int, any other as a string:
                // "loadlevel 7" passes 7, "changemenuscene Shop" passes "Shop".
                object[] values = args.Skip(1).Select(arg => int.TryParse(arg, out var n) ? (object)n : arg).ToArray();
                // DoNotWrapExceptions lets an exception from the script reach Run with its own
                // message instead of inside a TargetInvocationException, unlike Engine.Call, which
                // logs it.
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, values, null);
                break;
            case "touch":
                // The tag is the second argument, or "Player" if there is none; the new object
                // joins the scene's objects until the next load.
                var other = new GameObject("Other") { tag = args.Length > 1 ? args[1] : "Player" };
                // SendMessage calls OnTriggerEnter whatever its access on every component of the
                // script's object, passing the new Collider.
                Script(args[0]).gameObject.SendMessage("OnTriggerEnter", other.AddComponent(typeof(Collider)));
                break;
            case "send":
                // The message is sent with no value; if no component has that method, an error is
                // logged.
                Script(args[0]).gameObject.SendMessage(args[1]);
                break;
            case "move":
                // The invariant culture makes "3.5" parse with a dot whatever the machine's
                // locale.
                var position = args.Skip(1).Select(arg => float.Parse(arg, CultureInfo.InvariantCulture)).ToArray();
                Target(args[0]).position = new Vector3(position[0], position[1], position[2]);
                break;
            case "show":
                Show(args[0]);
                break;
            case "pref":
                // A key that was never set prints 0.
                Console.WriteLine(PlayerPrefs.GetInt(args[0]));
                break;
            default:
                throw new ArgumentException("unknown command");
        }
    }

    static (string, string) Split(string scriptDotMember)
    {
        // Splits at the first dot only: "Pause.Player" gives ("Pause", "Player"), and "A.b.c"
        // gives ("A", "b.c").
        var parts = scriptDotMember.Split('.', 2);
        return (parts[0], parts.Length > 1 ? parts[1] : null);
    }

    /// <summary>The transform of SCRIPT's own object, or of the object in SCRIPT.FIELD.</summary>
    Transform Target(string scriptDotField)
    {
        var (name, fieldName) = Split(scriptDotField);
        var script = Script(name);
        if (fieldName == null)
            return script.transform;
        // Only wired fields can be targeted, so a field of another type gives this error even if
        // it exists.
        var field = WiredFields(script).FirstOrDefault(f => f.Name == fieldName)
            ?? throw new ArgumentException($"{name} has no wired field {fieldName}");
        return field.GetValue(script) switch
        {
            GameObject gameObject => gameObject.transform,
            Component component => component.transform,
            _ => throw new ArgumentException($"{name}.{fieldName} is empty"),
        };
    }

    void Show(string scriptDotField)
    {
        var target = Target(scriptDotField);
        Console.WriteLine($"scene {scene}, time scale {Time.timeScale.ToString(CultureInfo.InvariantCulture)}, sleep timeout {Screen.sleepTimeout}");
        Console.WriteLine($"{target.gameObject.name} at {target.position} turned {target.eulerAngles}");
        // A target with a field prints only the header and its position line.
        if (scriptDotField.Contains('.'))
            return;
        var script = Script(scriptDotField);
        // Each wired field of the script prints one line, whose form depends on the type of the
        // value it holds; a slider shows up to three decimals, 0.5 as "0.5".
        foreach (var field in WiredFields(script))
            Console.WriteLine($"{field.Name}: " + field.GetValue(script) switch
            {
                GameObject gameObject => gameObject.activeSelf ? "on" : "off",
                Button button => button.interactable ? "interactable" : "not interactable",
                Text text => $"\"{text.text}\"",
                Slider slider => slider.value.ToString("0.###", CultureInfo.InvariantCulture),
                Transform transform => $"at {transform.position}",
                _ => "empty",
            });
    }
}
