// Host runner: does Unity's part for the game's three scenes and no more. It builds each scene's
// objects from the table below, fills the scripts' Inspector fields by their own naming, runs
// frames in simulated time and reads typed commands from standard input. Not part of the game.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
    /// <summary>
    /// Length of one simulated frame in seconds. Step defaults to it and Wait divides by it, so 1
    /// second of waiting is 50 frames.
    /// </summary>
    public const float FrameTime = 0.02f;
    /// <summary>
    /// Every public Sprite[] field gets this many sprites, named from the target's name plus an
    /// index from 0 to 39.
    /// </summary>
    const int SpriteCount = 40;
    /// <summary>
    /// Name of the scene loaded last. Load sets it and Show prints it.
    /// </summary>
    public static string scene;
    /// <summary>
    /// A scene name requested through SceneManager during a frame. Step loads it only after that
    /// frame has finished, and a later request in the same frame overwrites an earlier one.
    /// </summary>
    static string pending;

    // The scripts of each scene, on the objects that the other scripts' fields name.
    static readonly Dictionary<string, (string obj, Type[] scripts)[]> scenes = new()
    {
        ["zombie_is_coming_title"] = new[] { ("title", new[] { typeof(title_script) }), ("music_manager", new[] { typeof(AudioSource) }), ("sound_title", new[] { typeof(AudioSource) }) },
        ["zombie_is_coming_loading"] = new[] { ("loading", new[] { typeof(loading_play_scene) }) },
        ["zombie_is_coming_play"] = new[]
        {
            ("game_manager", new[] { typeof(game_manager) }), ("player", new[] { typeof(player_ctr) }), ("zombie", new[] { typeof(zombie_script) }),
            ("friend", new[] { typeof(friend_script) }), ("autofire_set", new[] { typeof(auto_fire_script) }), ("upgrade_ui", new[] { typeof(upgrade_script) }),
            ("inven_ui", new[] { typeof(inven_script) }), ("option_ui", new[] { typeof(option_script) }), ("achieve", new[] { typeof(achieve_script) }),
            ("boss_list_script", new[] { typeof(boss_list_script) }), ("cloudsave", new[] { typeof(cloudsave_script) }), ("google_admob", new[] { typeof(admob_script) }),
            ("boss", new[] { typeof(boss_script) }), ("sound_manager", new[] { typeof(sound_script), typeof(AudioSource) }), ("end_ui", new[] { typeof(end_pop) }),
            ("search_ui", new[] { typeof(searching_script) }), ("air_strike_effect", new[] { typeof(air_strike_script) }), ("hit_effect", new[] { typeof(hit_effect_script) }),
            ("hit_damage_num", new[] { typeof(hit_damage_script), typeof(hit_damage_script_f_1), typeof(hit_damage_script_f_2), typeof(hit_damage_script_f_3), typeof(hit_damage_script_f_4), typeof(hit_damage_script_f_5), typeof(hit_damage_script_f_6) }),
            ("roket", new[] { typeof(friend_3_roket) }), ("bomb", new[] { typeof(friend_4_bomb) }), ("friend_7_elect", new[] { typeof(friend_7_elect) }),
        },
    };

    // Places and colliders (x, y, width, height, trigger; width 0 means no collider) so that the rows
    // the code fires along (y 100, -50 and -180) meet the zombies and, behind them, the boss.
    static readonly Dictionary<string, (float x, float y, float w, float h, bool trigger)> layout = new()
    {
        ["title"] = (0, 0, 1280, 720, false),
        ["zombie_1_1"] = (0, 0, 100, 200, false), ["zombie_1_2"] = (0, 0, 100, 200, false), ["zombie_2_1"] = (0, 0, 100, 200, false),
        ["zombie_2_2"] = (0, 0, 100, 200, false), ["zombie_3_1"] = (0, 0, 100, 200, false), ["zombie_3_2"] = (0, 0, 100, 200, false),
        ["zombie_4_1"] = (0, 0, 100, 200, false), ["zombie_4_2"] = (0, 0, 100, 200, false), ["zombie_5_1"] = (0, 0, 100, 200, false),
        ["zombie_5_2"] = (0, 0, 100, 200, false),
        ["boss_set_1"] = (200, 0, 100, 600, false), ["boss_set_2"] = (200, 0, 100, 600, false), ["boss_set_3"] = (200, 0, 100, 600, false),
        ["boss_set_4"] = (200, 0, 100, 600, false), ["boss_set_5"] = (200, 0, 100, 600, false),
        ["roket"] = (-1000, 0, 100, 100, true), ["bomb"] = (-1000, 0, 100, 100, true), ["friend_7_elect"] = (-1000, 0, 200, 600, true),
        ["inven_box"] = (0, -850, 0, 0, false), ["option_box"] = (0, -850, 0, 0, false),
        ["auto_fire_player"] = (-600, 0, 0, 0, false), ["auto_fire_friend_1"] = (-600, 0, 0, 0, false), ["auto_fire_friend_2"] = (-600, 0, 0, 0, false),
        ["auto_fire_friend_3"] = (-600, 0, 0, 0, false), ["auto_fire_friend_5"] = (-600, 0, 0, 0, false), ["auto_fire_friend_6"] = (-600, 0, 0, 0, false),
    };

    /// <summary>
    /// The loader is installed before the first Load, so any scene change that the first scene's
    /// scripts ask for is deferred like all later ones.
    /// </summary>
    public static void Start(string name)
    {
        SceneManager.sceneLoader = n => pending = n;
        Load(name);
    }

    /// <summary>
    /// Clears the previous scene, then builds every component the scene table names for this scene.
    /// Each component's fields are filled next, and the layout is applied last. An unknown scene
    /// name throws from the dictionary lookup.
    /// </summary>
    static void Load(string name)
    {
        UnityHost.Clear();
        scene = name;
        Console.WriteLine("Scene " + name);
        var table = scenes[name];
        var work = new List<Component>();
        foreach (var (obj, scripts) in table)
            foreach (var t in scripts) work.Add(Component(obj, t, table));
        // An index loop rather than foreach, because Fill appends the components that fields
        // require. Appended components are reached later in this same loop and get their own
        // fields filled.
        for (int i = 0; i < work.Count; i++) Fill(work[i], table, work);
        // One layout serves all three scenes: entries whose object this scene lacks are skipped.
        // For example, the title scene has no zombie_1_1.
        foreach (var (obj, (x, y, w, h, trigger)) in layout)
        {
            var o = UnityHost.objects.FirstOrDefault(g => g.name == obj);
            if (o == null) continue;
            // Only x and y come from the layout; the object's z is kept.
            o.transform.position = new Vector3(x, y, o.transform.position.z);
            // A width of 0 moves the object without giving it a collider. For example, inven_box
            // is only placed at y -850.
            if (w > 0) { var c = (BoxCollider2D)Component(obj, typeof(BoxCollider2D), table); c.size = new Vector2(w, h); c.isTrigger = trigger; }
        }
    }

    /// <summary>
    /// Reuses the first object with this name, or makes a new one when none has the name.
    /// </summary>
    static GameObject Object(string name) => UnityHost.objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);

    /// <summary>
    /// A MonoBehaviour type listed in the scene table resolves to its first instance anywhere in
    /// the scene, whatever object is asked for. Any other type is looked up per object, reusing
    /// that object's component or adding one. Matching is by exact type, so the seven hit_damage
    /// scripts on hit_damage_num stay apart.
    /// </summary>
    static Component Component(string obj, Type type, (string obj, Type[] scripts)[] table)
    {
        if (table.Any(e => e.scripts.Contains(type)) && type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            var single = UnityHost.objects.SelectMany(o => o.components).FirstOrDefault(c => c.GetType() == type);
            if (single != null) return single;
        }
        var o = Object(obj);
        return o.components.FirstOrDefault(c => c.GetType() == type) ?? o.AddComponent(type);
    }

    // One generic pass: `<object>_<Type>` and `<object>_obj` name the object; other names are the object.
    static void Fill(Component target, (string obj, Type[] scripts)[] table, List<Component> work)
    {
        // Only public instance fields are filled. Private fields are left as they are.
        foreach (var f in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Fields that already hold a value keep it, including values from field initializers.
            if (f.GetValue(target) != null) continue;
            var t = f.FieldType;
            // A trailing _<TypeName> is stripped, ignoring case. For example,
            // boss_set_1_SpriteRenderer of type SpriteRenderer names the object boss_set_1, and
            // num_sprite_script of type sprite_script names num.
            string obj = f.Name.EndsWith("_" + t.Name, StringComparison.OrdinalIgnoreCase) ? f.Name[..^(t.Name.Length + 1)] : f.Name;
            // A trailing _obj is stripped after that, so search_box_obj names search_box.
            if (obj.EndsWith("_obj")) obj = obj[..^4];
            // GameObject fields get the named object, which is created when it does not exist yet.
            // Fields of types other than those handled here (ints, strings, colors) stay
            // untouched.
            if (t == typeof(GameObject)) f.SetValue(target, Object(obj));
            else if (t == typeof(Sprite[])) f.SetValue(target, Enumerable.Range(0, SpriteCount).Select(i => new Sprite { name = target.name + "_" + i }).ToArray());
            else if (t == typeof(Sprite) || t == typeof(AudioClip)) f.SetValue(target, Activator.CreateInstance(t));
            else if (typeof(Component).IsAssignableFrom(t))
            {
                // A component reached only through a field is built on demand. It is added to work
                // so that Load's loop fills its fields too.
                var c = Component(obj, t, table);
                if (!work.Contains(c)) work.Add(c);
                f.SetValue(target, c);
            }
        }
    }

    /// <summary>
    /// Runs one frame, then loads any scene requested during it. The new scene therefore starts on
    /// the next Step.
    /// </summary>
    public static void Step(float dt = FrameTime)
    {
        UnityHost.Frame(dt);
        if (pending == null) return;
        var next = pending;
        pending = null;
        Load(next);
    }

    public static void Wait(float seconds)
    {
        // The frame count is rounded with .NET's default to-even rule: 0.05 seconds is 2.5 frames
        // and gives 2, while 0.07 seconds gives 4. Zero or negative seconds run no frame.
        for (int i = 0; i < (int)Math.Round(seconds / FrameTime); i++) Step();
    }

    /// <summary>
    /// Unlike Component, OfType also matches subclasses. Find&lt;hit_damage_script&gt; can
    /// therefore return one of the _f_ scripts, depending on which comes first.
    /// </summary>
    public static T Find<T>() where T : Component =>
        UnityHost.objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();

    // Runs one typed command; false once the game has quit.
    public static bool Command(string line)
    {
        // Dropping empty entries lets repeated spaces between words pass.
        var p = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // The invariant culture makes "0.5" parse the same on every machine. A malformed number
        // throws out of Command.
        float F(int i) => float.Parse(p[i], CultureInfo.InvariantCulture);
        // A blank line gives null here and falls to "Unknown command".
        switch (p.FirstOrDefault())
        {
            // Taps at the given x and y, then runs one frame so the tap is handled.
            case "tap" when p.Length == 3: UnityHost.Tap(F(1), F(2)); Step(); break;
            case "click" when p.Length == 3:
                // Takes the first component whose type name equals the word exactly. A missing
                // component falls into the "No such method" branch below.
                var c = UnityHost.objects.SelectMany(o => o.components).FirstOrDefault(x => x.GetType().Name == p[1]);
                // Private methods are found too, so Unity message methods can be called. No frame
                // runs when the lookup fails.
                if (c?.GetType().GetMethod(p[2], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null) { Console.WriteLine("No such method: " + line); break; }
                // In the game a hidden button cannot be pressed: X_click waits while an X_btn is hidden.
                var button = p[2].EndsWith("_click") ? UnityHost.objects.FirstOrDefault(o => o.name == p[2][..^6] + "_btn") : null;
                // The check applies only when an object named X_btn exists and is inactive. For
                // example, "boss_dead_click" looks for boss_dead_btn, and when there is none the
                // call goes ahead.
                if (button != null && !button.activeSelf) { Console.WriteLine("Button hidden: " + button.name); break; }
                UnityHost.Call(c, p[2]);
                // One frame after the call lets coroutines the call started begin running.
                Step();
                break;
            // Escape is the only key accepted. It is handed to Input and then processed in one
            // frame.
            case "key" when p.Length == 2 && p[1] == "escape": Input.key = KeyCode.Escape; Step(); break;
            case "wait" when p.Length == 2: Wait(F(1)); break;
            case "show": Show(); break;
            // Ends at once, without running another frame.
            case "quit": return false;
            default: Console.WriteLine("Unknown command: " + line); break;
        }
        // After every other command this reports false once the game has asked to quit, such as
        // through end_pop_yes.
        return !Application.quit;
    }

    static void Show()
    {
        // Reads game_manager's statics, which are printed in every scene, the title scene
        // included.
        Console.WriteLine($"scene {scene} state {game_manager.game_state} score {game_manager.game_score} kills {game_manager.zombie_kill_count} boss_count {game_manager.boss_count} tutorial {game_manager.tutorial_bool}");
        var statics = typeof(game_manager).GetFields(BindingFlags.Public | BindingFlags.Static);
        // Levels are statics ending in _level, plus those named friend_ followed by a single
        // digit.
        Console.WriteLine("levels " + string.Join(" ", statics.Where(f => f.Name.EndsWith("_level") || System.Text.RegularExpressions.Regex.IsMatch(f.Name, @"^friend_\d$")).Select(f => $"{f.Name}={f.GetValue(null)}")));
        // Items are statics starting with item_, leaving out the ones that end in count.
        Console.WriteLine("items " + string.Join(" ", statics.Where(f => f.Name.StartsWith("item_") && !f.Name.EndsWith("count")).Select(f => $"{f.Name}={f.GetValue(null)}")));
        var panels = new[] { "upgrade_scroll", "air_strike_scroll", "inven_box", "option_box", "search_pop", "search_box", "end_pop", "update_pop" };
        // A panel counts as shown only when it is active and within 400 of y 0. The panels are
        // hidden by being moved to y -850 rather than deactivated.
        Console.WriteLine("shown " + string.Join(" ", panels.Select(n => UnityHost.objects.FirstOrDefault(o => o.name == n)).Where(o => o != null && o.activeSelf && Math.Abs(o.transform.position.y) < 400).Select(o => o.name)));
        // Exactly ten characters selects zombie_1_1 to zombie_5_2. This leaves out the zombie
        // object itself and other names that begin with zombie_.
        foreach (var z in UnityHost.objects.Where(o => o.name.StartsWith("zombie_") && o.name.Length == 10))
            Console.WriteLine($"{z.name} at ({z.transform.position.x:0}, {z.transform.position.y:0})");
    }
}
