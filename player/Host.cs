// The host example: does Unity's part for the game's scripts on the stand-in, and no more.
// It builds the objects that the first scene holds, as the scripts look them up, runs frames
// (Awake, Start, Update, Invoke timers and coroutines on the stand-in's clock) and takes typed lines:
//   Object.Component.method [argument]   calls that public handler, as a button wired to it would
//   show Object                           prints the texts under that object (and its sound sources: on/muted)
//   type Object text                      types the text into the Text field under that object (a coupon code)
//   key Escape                            presses the device's back key for one frame
//   drag Object dx dy                     drags that object (a scroll list's content) by dx, dy
//   press Button Object.Component.method  taps that button, wired to that handler (the button is then the selected object)
//   wait N                                runs N seconds of frames
//   quit                                  ends
using System;
using System.Linq;
using System.Text.RegularExpressions;
using StandIn.Servers;
using UnityEngine;
using UnityEngine.UI;

public partial class Host : IDisposable
{
    /// <summary>Seconds of one frame.</summary>
    public const float FrameTime = 0.1f;

    /// <summary>The first scene's objects with scripts: "parent/name: components", in Awake order, parents first;
    /// "Object.Component.field = Object" sets a reference that the scene holds (to the object, or to its component of the field's type).</summary>
    static readonly string[] Scene =
    {
        "Main Camera: Camera",
        "EventSystem: EventSystem",
        "BGM_cont: AudioSource audio_controll",
        "Effect_sound: AudioSource",
        "Extra_sound: AudioSource",
        "Extra_sound_2: AudioSource",
        "Canvas: Canvas canvas_controll",
        "Canvas/Text_cont: text_controll date_controll",
        "Canvas/Money_panel: Money_controll SNS_controll",
        "Canvas/Main_panel: xmlcont MainPlayerprefs Main_controll Event_controller week_event_controll CallTime income_controll Tutorial_controll",
        "Canvas/INFO: Company_controll",
        "Canvas/PlugInCONT: PlugIn_controller UnityAds_controller VungleScript",
        "Canvas/MAIN: logo_controll",
        "Canvas/COMPANY_LOGO: company_logo_controll",
        "Canvas/Manager_lobby: OfficeManager",
        "COMPANY_LOGO.company_logo_controll.main = MAIN",
        "Main_panel.Tutorial_controll.Money_penel = Money_panel",
        "BGM_cont.audio_controll.main_sound = BGM_cont",
        "BGM_cont.audio_controll.effect_sound = Effect_sound",
        "BGM_cont.audio_controll.extra_sound = Extra_sound",
        "BGM_cont.audio_controll.extra_sound_2 = Extra_sound_2",
        "Canvas/Money_panel/dont_have_money_obj/dont_have_money_text: Text",
        "Money_panel.Money_controll.dont_have_money_obj = dont_have_money_obj",
        "Money_panel.Money_controll.dont_have_money_text = dont_have_money_text",
        "Canvas/MAIN/fan_box:",
        "Canvas/MAIN/Down_fan:",
        "Canvas/Down_fan:",
        "Canvas/Ah_Enemy_Idol: Rigidbody BoxCollider",
        "Ah_Enemy_Idol.BoxCollider.size = 100 100 1",
    };

    /// <summary>The scene's other objects that the scripts look up by name, under Canvas.</summary>
    const string Objects = "Act_teacher Ah_Enemy_Idol BG_panel Button_1 Button_again Button_ignore CAFE_List Comp_teacher DJ_folder DJ_folder2 DJ_folder_2 Down_fan Down_fan2 Down_fan3 Down_fan4 Down_fan5 Down_fan6 Down_fan7 Down_fan_f FANCY_SHOP Fur_kitchen G_1 G_2 G_3 G_4 G_5 G_6 G_7 Group_list HOMEIdols_grp Home_List IdolGroup/0 IdolGroupPlus IdolParent IdolParent_2 Idol_folder Idol_folder_1 Idol_folder_2 Idol_folder_3 Idol_motion LuckyBox_parent MAIN_PANEL_3/window_2 MMoney_text Manage_Change_N Manager_lobby Menu_bottom Menu_top OfficeBtn Office_List Office_Parent PET Plus_member PointText_p Prac_teacher Product_1 Product_1_Clo Product_1_Hair Product_2 Product_2_Clo Product_2_Hair RESULT_folder Reco_teacher SNS_parent Scroll_Fancy SelectIdol_panel Skin_BackImg Solo_list TTTrophy Train_Btns Tuto_arrow_t Up_fan Up_fan_f Vera_teacher Write_teacher _4_list _Album_sell _Concert_sell aBG award_Text award_icon award_icon_Image back_light backgroundImg bbtn_gam bbtn_money bbtn_pinkgam bodygaurd broad_box cBG camera_folder candidate candidate_2 chat_folder check_folder con_1 concert concert_img content contract_panel dontgo dress_room_panel drone dummy_folder dummy_idol_9 effect_fodler ending_box event_panel event_time_quest extra fan_back fan_box fan_drop fan_folder fan_folder_2 fan_folder_3 fan_front fire_sell gitf_window goast_text idol_box idol_box_2 idol_box_3 idol_folder_0_0 idol_folder_0_0_0 idol_folder_0_1 idol_folder_0_1_0 idol_folder_0_3 idol_folder_0_4 img_talk img_talk_text inven_scroll lang_panel last_panel main_team mask_3 me_act_parent me_comp_parent me_prac_parent me_reco_parent me_vera_parent me_write_parent member_scroll no_money non people_1 people_2 people_3 pro_Inven_SelectIdol_panel producing result_card rice_1 rice_2 sG_1 sG_2 sG_3 sG_4 sche_dj_2 sche_dj_3 sche_dj_4 sche_dj_5 sche_idol_4 sche_mask_panel sche_panel schedule schedule_img sell_man table table_folder talk_box tears top_bar_result upper_idol weather_img";

    readonly Action<string> output;
    readonly System.Collections.Generic.List<IDisposable> servers = new System.Collections.Generic.List<IDisposable>();
    public bool Quit { get; private set; }

    public Host(Action<string> output)
    {
        this.output = output;
        Debug.Output = output;
    }

    /// <summary>Loads the first scene and runs its first frame; SceneManager.LoadScene loads it again.</summary>
    public void Start()
    {
        foreach (var entry in Prefabs)
        {
            var art = Regex.Match(entry, @"^(\w+\.\w+)\[i\]\.sprite = (\S*)\{i\+(\d+)\}$");
            if (art.Success)
            {
                var (name, from) = (art.Groups[2].Value, int.Parse(art.Groups[3].Value));
                Engine.BlankArt[art.Groups[1].Value] = i => name + (i + from);
                continue;
            }
            var holder = Regex.Match(entry, @"^(\w+\.\w+)\[i\]\.parent = (\S*)\{i\}$");
            if (holder.Success)
            {
                var name = holder.Groups[2].Value;
                Engine.BlankHolders[holder.Groups[1].Value] = i => name + i;
                continue;
            }
            var under = Regex.Match(entry, @"^(\w+\.\w+)\[i\] under (\w+)\[i\]$");
            if (under.Success) { Engine.BlankParents[under.Groups[1].Value] = under.Groups[2].Value; continue; }
            var link = Regex.Match(entry, @"^([\w/]+)\.(\w+)\.(\w+) = (.+)$");
            if (link.Success)
            {
                Engine.PrefabLinks.Add((link.Groups[1].Value, link.Groups[2].Value, link.Groups[3].Value, link.Groups[4].Value));
                continue;
            }
            var parts = entry.Split(':');
            if (parts[0].EndsWith(" (inactive)")) Engine.InactiveBlanks.Add(parts[0] = parts[0].Replace(" (inactive)", ""));
            Engine.PrefabScripts[parts[0]] = parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(TypeNamed).ToArray();
        }
        // Settings: the network time and news feed servers (this machine unless set; see README). Online, the host
        // serves what is not set itself with the stand-ins (stubs/Servers) until it ends.
        var time = Environment.GetEnvironmentVariable("GAME_TIME_SERVER");
        var feed = Environment.GetEnvironmentVariable("GAME_FEED_URL");
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            // Port 123 held already: another stand-in on this machine answers with the same clock.
            if (time == null) try { servers.Add(new SntpServer()); } catch (System.Net.Sockets.SocketException) { }
            if (feed == null) { var server = new FeedServer(FeedServer.Placeholder); servers.Add(server); feed = server.Url; }
        }
        CallTime.TIME_SERVER_URL = time ?? "127.0.0.1";
        CallTime.FEED_URL = feed ?? "http://127.0.0.1:8123/feed.xml";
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
                var field = script.GetType().GetField(link.Groups[3].Value);
                // A component's Vector3 property (e.g. a collider's size) is written "x y z", as in Prefabs.
                if (field == null) { var v = link.Groups[4].Value.Split(' ').Select(n => float.Parse(n, System.Globalization.CultureInfo.InvariantCulture)).ToArray(); script.GetType().GetProperty(link.Groups[3].Value).SetValue(script, new Vector3(v[0], v[1], v[2])); continue; }
                var target = GameObject.Find(link.Groups[4].Value);
                field.SetValue(script, typeof(Component).IsAssignableFrom(field.FieldType) ? target.GetComponent(field.FieldType) : target);
                continue;
            }
            var parts = entry.Split(':');
            var go = Place(parts[0]);
            foreach (var type in parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries)) go.AddComponent(TypeNamed(type));
        }
        foreach (var name in Objects.Split(' '))
            if (GameObject.Find(name) == null) Place("Canvas/" + name);
        // The title (MAIN, with its crowd's fan_box and Down_fan) waits hidden under the company logo, which shows it.
        if (GameObject.Find("COMPANY_LOGO") != null) GameObject.Find("MAIN")?.SetActive(false);
        // The camera's canvas: its 1920 units high (the screen's pixels) fill the camera's 10 (orthographic size 5).
        GameObject.Find("Canvas").transform.localScale = Vector3.one * (10f / 1920);
        // The row that the album sale's passers-by walk in is mirrored (they walk right to left, local x rising).
        GameObject.Find("Down_fan_f").transform.localScale = new Vector3(-1, 1, 1);
        Engine.EndLoading();
    }

    /// <summary>Makes the object at a path such as "Canvas/MAIN_PANEL_3/window_2", with the parents it lacks.</summary>
    static GameObject Place(string path)
    {
        Transform parent = null;
        foreach (var name in path.Split('/'))
            parent = (parent == null ? Engine.AllObjects().FirstOrDefault(g => g.transform.parent == null && g.name == name)?.transform
                : parent.Find(name)) ?? Engine.SceneObject(name, parent).transform;
        return parent.gameObject;
    }

    // The component types by name, the game's before the stand-in's, read once.
    static readonly System.Collections.Generic.Dictionary<string, Type> components =
        new[] { typeof(Host).Assembly, typeof(Main_controll).Assembly, typeof(Engine).Assembly }
            .SelectMany(a => a.GetTypes()).Where(t => typeof(Component).IsAssignableFrom(t))
            .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());

    static Type TypeNamed(string name) =>
        components.TryGetValue(name, out var type) ? type : throw new ArgumentException("no component named " + name);

    // Objects the scripts name with '/' inside (e.g. "Idol_obj/0/3") are not paths: an active object of that very name.
    static GameObject Named(string name) => Engine.AllObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == name);

    /// <summary>The object a typed line names: by its own name first, else as a path.</summary>
    static GameObject Active(string name) =>
        Named(name) ?? GameObject.Find(name) ?? throw new ArgumentException("no active object " + name);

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
            else if (line.StartsWith("type ")) TypeText(line.Substring(5));
            else if (line.StartsWith("key ")) Key(line.Substring(4));
            else if (line.StartsWith("drag ")) Drag(line.Substring(5));
            else if (line.StartsWith("press ")) Press(line.Substring(6));
            else if (tap.Success) Tap(tap.Groups[1].Value, tap.Groups[2].Value, tap.Groups[3].Value, tap.Groups[4].Success ? tap.Groups[4].Value : null);
            else output("? " + line);
        }
        catch (Exception e) { output("error: " + (e.InnerException ?? e).Message); }
        if (Application.QuitRequested) Quit = true;
    }

    void Tap(string objectName, string component, string method, string argument)
    {
        var go = Active(objectName);
        var script = Component(go, component) ?? throw new ArgumentException(objectName + " has no " + component);
        // A button is wired to a public method only.
        if (!script.GetType().GetMethods().Any(m => m.Name == method)) throw new ArgumentException(component + " has no public " + method);
        Engine.CallByName(script, method, argument, argument != null);
        Engine.Frame(FrameTime);
    }

    /// <summary>"Button Object.Component.method": a tap on that button, wired to that handler: as in Unity, the button
    /// becomes the EventSystem's selected object before its handler runs.</summary>
    void Press(string rest)
    {
        var parts = rest.Split(' ', 2);
        var button = Active(parts[0]);
        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(button);
        Execute(parts[1]);
    }

    /// <summary>The finger's part: the dragged object (a scroll list's content) moves by dx, dy; frames run.</summary>
    void Drag(string rest)
    {
        var parts = rest.Split(' ');
        var go = GameObject.Find(parts[0]) ?? throw new ArgumentException("no active object " + parts[0]);
        go.transform.localPosition += new Vector3(float.Parse(parts[1]), float.Parse(parts[2]), 0);
        Engine.Frame(FrameTime);
    }

    void Show(string objectName)
    {
        var go = Active(objectName);
        foreach (var text in go.GetComponentsInChildren<Text>())
            if (!string.IsNullOrEmpty(text.text)) output(text.gameObject.name + ": " + text.text);
        foreach (var sound in go.GetComponentsInChildren<AudioSource>())
            output(sound.gameObject.name + ": sound " + (sound.mute ? "muted" : "on") + ", volume " + sound.volume);
    }

    /// <summary>"Object text": the player types the text into the Text field under the object (an input box).</summary>
    void TypeText(string objectAndText)
    {
        var parts = objectAndText.Split(' ', 2);
        var go = GameObject.Find(parts[0]) ?? throw new ArgumentException("no active object " + parts[0]);
        var field = go.GetComponentsInChildren<Text>().FirstOrDefault() ?? throw new ArgumentException(parts[0] + " has no text field");
        field.text = parts.Length > 1 ? parts[1] : string.Empty;
        Engine.Frame(FrameTime);
    }

    /// <summary>Stops the servers that the host started.</summary>
    public void Dispose() { foreach (var server in servers) server.Dispose(); }

    /// <summary>Holds the key (a KeyCode name, e.g. Escape: the back key) down for one frame.</summary>
    void Key(string name)
    {
        Input.Pressed = (KeyCode)Enum.Parse(typeof(KeyCode), name);
        try { Engine.Frame(FrameTime); } finally { Input.Pressed = KeyCode.None; }
    }
}
