// The host example: does Unity's part for the game's scripts on the stand-in, and no more.
// It builds the objects that the first scene holds, as the scripts look them up, runs frames
// (Awake, Start, Update, Invoke timers and coroutines on the stand-in's clock) and takes typed lines:
//   Object.Component.method [argument]   calls that public handler, as a button wired to it would
//   show Object                           prints the texts under that object
//   wait N                                runs N seconds of frames
//   quit                                  ends
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
    /// <summary>Seconds of one frame.</summary>
    public const float FrameTime = 0.1f;

    /// <summary>The first scene: "path: components", parents before children; "Object.Component.field = Object" links.</summary>
    static readonly string[] Scene =
    {
        "Main Camera: Camera",
        "EventSystem: EventSystem",
        "Canvas: Canvas canvas_controll",
        "Canvas/Main_panel: MainPlayerprefs xmlcont Main_controll Event_controller week_event_controll",
        "Canvas/Text_cont: text_controll date_controll",
        "Canvas/Money_panel: Money_controll SNS_controll",
        "Canvas/INFO: Company_controll",
        "Canvas/PlugInCONT: PlugIn_controller",
        "Canvas/MAIN: logo_controll",
        "Canvas/COMPANY_LOGO: company_logo_controll",
        "BGM_cont: AudioSource audio_controll",
        "Effect_sound: AudioSource",
        "Extra_sound: AudioSource",
        "Extra_sound_2: AudioSource",
        "COMPANY_LOGO.company_logo_controll.main = MAIN",
    };

    readonly Action<string> output;
    public bool Quit { get; private set; }

    public Host(Action<string> output)
    {
        this.output = output;
        Debug.Output = output;
    }

    /// <summary>Loads the first scene and runs its first frame; SceneManager.LoadScene loads it again.</summary>
    public void Start()
    {
        Engine.SceneLoader = _ => Load();
        Load();
        Engine.Frame(FrameTime);
    }

    static void Load()
    {
        Engine.BeginLoading();
        foreach (var entry in Scene)
        {
            var link = Regex.Match(entry, @"^(.+)\.(\w+)\.(\w+) = (.+)$");
            if (link.Success)
            {
                var script = Component(GameObject.Find(link.Groups[1].Value), link.Groups[2].Value);
                script.GetType().GetField(link.Groups[3].Value).SetValue(script, GameObject.Find(link.Groups[4].Value));
                continue;
            }
            var parts = entry.Split(':');
            var path = parts[0].Split('/');
            var go = new GameObject(path[path.Length - 1]);
            if (path.Length > 1) go.transform.SetParent(GameObject.Find(path[path.Length - 2]).transform, false);
            foreach (var type in parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries)) go.AddComponent(TypeNamed(type));
        }
        Engine.EndLoading();
    }

    static Type TypeNamed(string name) =>
        new[] { typeof(Host).Assembly, typeof(Main_controll).Assembly, typeof(Engine).Assembly, typeof(Text).Assembly }
            .SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t))
        ?? throw new ArgumentException("no component named " + name);

    static Component Component(GameObject go, string type) => go == null ? null : go.GetComponent(TypeNamed(type));

    /// <summary>Runs frames for the given seconds of the stand-in's clock.</summary>
    public void Wait(float seconds)
    {
        for (var t = 0f; t < seconds - 1e-4f; t += FrameTime) Engine.Frame(FrameTime);
    }

    /// <summary>One typed line.</summary>
    public void Execute(string line)
    {
        line = line.Trim();
        if (line.Length == 0) return;
        try
        {
            var tap = Regex.Match(line, @"^(.+)\.(\w+)\.(\w+)(?:\s+(.*))?$");
            if (line == "quit") Quit = true;
            else if (line.StartsWith("wait ")) Wait(float.Parse(line.Substring(5)));
            else if (line.StartsWith("show ")) Show(line.Substring(5));
            else if (tap.Success) Tap(tap.Groups[1].Value, tap.Groups[2].Value, tap.Groups[3].Value, tap.Groups[4].Success ? tap.Groups[4].Value : null);
            else output("? " + line);
        }
        catch (Exception e) { output("error: " + (e.InnerException ?? e).Message); }
        if (Application.QuitRequested) Quit = true;
    }

    void Tap(string objectName, string component, string method, string argument)
    {
        var go = GameObject.Find(objectName) ?? throw new ArgumentException("no active object " + objectName);
        var script = Component(go, component) ?? throw new ArgumentException(objectName + " has no " + component);
        Engine.CallByName(script, method, argument, argument != null);
        Engine.Frame(FrameTime);
    }

    void Show(string objectName)
    {
        var go = GameObject.Find(objectName) ?? throw new ArgumentException("no active object " + objectName);
        foreach (var text in go.GetComponentsInChildren<Text>())
            if (!string.IsNullOrEmpty(text.text)) output(text.gameObject.name + ": " + text.text);
    }
}
