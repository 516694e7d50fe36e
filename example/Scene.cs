using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The game's one scene, as the engine would build and run it: one GameObject per script of src/,
/// each public Text, Image, Slider, Toggle, Dropdown or GameObject field given its own object named
/// "Script.field", Start once, then a frame (each script's Update) after every action.
/// </summary>
public class Scene
{
    static readonly Type[] ControlTypes = { typeof(Text), typeof(Image), typeof(Slider), typeof(Toggle), typeof(Dropdown), typeof(GameObject) };
    const BindingFlags Own = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    readonly List<KeyValuePair<string, object>> controls = new List<KeyValuePair<string, object>>();
    readonly Dictionary<string, string> printed = new Dictionary<string, string>();
    readonly AudioSource music;

    /// <summary>True once the game has quit or asked for another scene: the run ends there.</summary>
    public bool Ended
    {
        get { return Application.quitRequested || SceneManager.requestedScene >= 0; }
    }

    public Scene(params Resolution[] modes)
    {
        Application.quitRequested = false;
        Application.openedURL = null;
        SceneManager.requestedScene = -1;
        AudioListener.volume = 1f;
        Screen.resolutions = modes.Length > 0 ? modes : new[] { new Resolution { width = 1920, height = 1080 } };

        var types = typeof(Economy).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).OrderBy(t => t.Name);
        foreach (Type type in types)
        {
            var gameObject = new GameObject(type.Name);
            if (type == typeof(Music))
            {
                music = gameObject.AddComponent<AudioSource>();
            }
            var script = (MonoBehaviour)gameObject.AddComponent(type);
            scripts[type.Name] = script;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => ControlTypes.Contains(f.FieldType)))
            {
                var control = new GameObject(type.Name + "." + field.Name);
                control.SetActive(type != typeof(News));
                object value = field.FieldType == typeof(GameObject) ? control : control.AddComponent(field.FieldType);
                field.SetValue(script, value);
                controls.Add(new KeyValuePair<string, object>(control.name, value));
            }
        }
        // The project has no music file: three silent placeholder clips of a few seconds each.
        Script<Music>().clips = Enumerable.Range(1, 3).Select(i => AudioClip.Create("clip" + i, 44100 * (2 + i), 1, 44100, false)).ToArray();

        Run("Start");
        Frame();
    }

    public T Script<T>() where T : MonoBehaviour
    {
        return (T)scripts[typeof(T).Name];
    }

    /// <summary>What the screen shows under one name: a label's text, a bar's fill, a panel's state.</summary>
    public string Show(string name)
    {
        return Screenful().First(item => item.Key == name).Value;
    }

    /// <summary>
    /// One action of the player, followed by a frame. Returns false for an action it does not know.
    /// </summary>
    public bool Act(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (!Perform(words))
        {
            return false;
        }
        if (!Ended)
        {
            Frame();
        }
        return true;
    }

    bool Perform(string[] words)
    {
        if (words.Length == 1 && words[0] == "next")
        {
            Script<Time>().NextTime(1);
            Script<Parameters>().ParemetrsTime();
            Script<Economy>().EconomyTime();
            Script<Statistics>().EffectStatistics();
            Script<Parlament>().ParlamentSupport();
            Script<Intelligence>().WorkOfTheWest();
            Script<News>().NewsTime();
            Script<Time>().CountriesMap();
            return true;
        }
        if (words.Length == 2 && words[0] == "Settings.dropdown" && int.TryParse(words[1], out int index))
        {
            Script<Settings>().dropdown.value = index;
            Script<Settings>().SetRes();
            return true;
        }
        if (words.Length == 2 && words[0] == "Settings.toggle" && (words[1] == "on" || words[1] == "off"))
        {
            Script<Settings>().toggle.isOn = words[1] == "on";
            Script<Settings>().ScrineMode();
            return true;
        }
        if (words.Length == 2 && words[0] == "Sound.slider" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float volume))
        {
            Script<Sound>().slider.value = volume;
            Script<Sound>().MySound();
            return true;
        }
        return words.Length > 0 && words.Length <= 2 && Handle(words[0].Split('.'), words.Skip(1).ToArray());
    }

    /// <summary>A button or an event choice wired to a script's public method.</summary>
    bool Handle(string[] name, string[] arguments)
    {
        if (name.Length != 2 || !scripts.TryGetValue(name[0], out MonoBehaviour script))
        {
            return false;
        }
        MethodInfo handler = script.GetType().GetMethod(name[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        ParameterInfo[] parameters = handler == null ? null : handler.GetParameters();
        if (parameters == null || parameters.Length != arguments.Length)
        {
            return false;
        }
        if (arguments.Length == 0)
        {
            handler.Invoke(script, null);
            return true;
        }
        if (parameters[0].ParameterType != typeof(int) || !int.TryParse(arguments[0], out int argument))
        {
            return false;
        }
        handler.Invoke(script, new object[] { argument });
        return true;
    }

    /// <summary>The lines of what the screen shows that changed since the last call.</summary>
    public List<string> Changes()
    {
        var lines = new List<string>();
        foreach (KeyValuePair<string, string> item in Screenful())
        {
            if (!printed.TryGetValue(item.Key, out string before) || before != item.Value)
            {
                printed[item.Key] = item.Value;
                lines.Add(item.Key + ": " + item.Value);
            }
        }
        return lines;
    }

    IEnumerable<KeyValuePair<string, string>> Screenful()
    {
        foreach (KeyValuePair<string, object> control in controls)
        {
            yield return new KeyValuePair<string, string>(control.Key, Describe(control.Value));
        }
        yield return new KeyValuePair<string, string>("Screen", Screen.width + "x" + Screen.height + (Screen.fullScreen ? " fullscreen" : " windowed"));
        yield return new KeyValuePair<string, string>("AudioListener.volume", AudioListener.volume.ToString(CultureInfo.InvariantCulture));
        yield return new KeyValuePair<string, string>("Music.playing", music.isPlaying ? music.clip.name : "nothing");
    }

    static string Describe(object control)
    {
        switch (control)
        {
            case Text text: return text.text;
            case Image image: return image.fillAmount.ToString(CultureInfo.InvariantCulture);
            case Slider slider: return slider.value.ToString(CultureInfo.InvariantCulture);
            case Toggle toggle: return toggle.isOn ? "on" : "off";
            case Dropdown dropdown: return dropdown.options.Count > 0 ? dropdown.options[dropdown.value] : "";
            default: return ((GameObject)control).activeSelf ? "shown" : "hidden";
        }
    }

    /// <summary>One frame: each script's Update.</summary>
    public void Frame()
    {
        Run("Update");
    }

    /// <summary>Calls Start or Update on each script that has one, as the engine does.</summary>
    void Run(string message)
    {
        foreach (MonoBehaviour script in scripts.Values)
        {
            MethodInfo method = script.GetType().GetMethod(message, Own, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(script, null);
            }
        }
    }
}
