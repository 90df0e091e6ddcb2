// Stand-in for the Unity engine (UnityEngine): only the types and members the game's scripts call.
// It keeps objects, components, coroutines, 2D colliders, input and PlayerPrefs in plain C#;
// UnityHost plays Unity's frame loop. Nothing is drawn and no sound is played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public static void DontDestroyOnLoad(Object target) { ((target as Component)?.gameObject ?? target as GameObject).kept = true; }
    }

    public class GameObject : Object
    {
        internal bool kept;
        bool active = true;
        public readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); UnityHost.objects.Add(this); }
        public bool activeSelf => active;
        public void SetActive(bool value)
        {
            active = value;
            if (!value) foreach (var b in components.OfType<MonoBehaviour>()) b.StopAllCoroutines();
        }
        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            return c;
        }
        public static GameObject Find(string name) => UnityHost.objects.FirstOrDefault(o => o.active && o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { public bool enabled = true; }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;
        /// <summary>
        /// Transforms have no parent here, so localPosition reads and writes position itself. In
        /// Unity, localPosition is measured from the parent transform.
        /// </summary>
        public Vector3 localPosition { get => position; set => position = value; }
        public void Rotate(float x, float y, float z) { eulerAngles += new Vector3(x, y, z); }
    }

    public class YieldInstruction { }
    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal float resumeAt;
        internal object waitingFor;
        public bool done;

        // Runs the coroutine until its next yield; false once it has ended.
        internal void Step()
        {
            while (stack.Count > 0)
            {
                bool more;
                try { more = stack.Peek().MoveNext(); }
                catch (Exception e) { UnityHost.Report(e); done = true; return; }
                if (!more) { stack.Pop(); continue; }
                var y = stack.Peek().Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                waitingFor = y;
                if (y is WaitForSeconds w) resumeAt = Time.time + w.seconds;
                return;
            }
            done = true;
        }

        /// <summary>
        /// Any other yield, including null and an AsyncOperation, resumes on the next frame. Unity
        /// holds a coroutine that yields an AsyncOperation until that operation finishes.
        /// </summary>
        internal bool Ready() => waitingFor switch
        {
            WaitForSeconds => Time.time >= resumeAt - 1e-4f,
            WWW w => w.fetch.Wait(TimeSpan.FromSeconds(15)),
            Coroutine c => c.done,
            _ => true,
        };
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this };
            c.stack.Push(routine);
            coroutines.Add(c);
            c.Step();
            return c;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public static void print(object message) => Debug.Log(message);

        public void StopAllCoroutines() { foreach (var c in coroutines) c.done = true; coroutines.Clear(); }
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 size = new Vector2(1, 1);
        public Vector2 offset;

        /// <summary>
        /// Boxes here are axis-aligned and ignore the transform's scale and rotation. Unity's
        /// BoxCollider2D is scaled and turned with its transform.
        /// </summary>
        internal bool Overlaps(Collider2D o) =>
            Math.Abs(Center.x - o.Center.x) * 2 <= size.x + o.size.x && Math.Abs(Center.y - o.Center.y) * 2 <= size.y + o.size.y;
        internal Vector2 Center => new Vector2(transform.position.x + offset.x, transform.position.y + offset.y);
        internal bool Live => enabled && gameObject.activeSelf;
    }

    public class BoxCollider2D : Collider2D { }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
        public float mass = 1;
        public Vector2 velocity;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0, -9.81f);

        // The first live collider that a ray from origin along direction meets, by distance.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            var d = direction.normalized;
            Collider2D best = null;
            float bestDistance = float.MaxValue;
            foreach (var c in UnityHost.Colliders())
            {
                var min = c.Center - c.size * 0.5f;
                var max = c.Center + c.size * 0.5f;
                float near = 0, far = float.MaxValue;
                if (!Slab(origin.x, d.x, min.x, max.x, ref near, ref far) || !Slab(origin.y, d.y, min.y, max.y, ref near, ref far)) continue;
                if (near < bestDistance) { bestDistance = near; best = c; }
            }
            return new RaycastHit2D { collider = best };
        }

        static bool Slab(float o, float d, float min, float max, ref float near, ref float far)
        {
            if (Math.Abs(d) < 1e-6f) return o >= min && o <= max;
            float t1 = (min - o) / d, t2 = (max - o) / d;
            near = Math.Max(near, Math.Min(t1, t2));
            far = Math.Min(far, Math.Max(t1, t2));
            return near <= far;
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public int playCount;
        public AudioClip lastPlayed;
        public void Play() { playCount++; lastPlayed = clip; }
        public void PlayOneShot(AudioClip oneShot) { playCount++; lastPlayed = oneShot; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 right => new Vector2(1, 0);
        public float magnitude => (float)Math.Sqrt(x * x + y * y);
        public Vector2 normalized => magnitude > 0 ? this * (1 / magnitude) : this;
        public static Vector2 operator *(Vector2 a, float b) => new Vector2(a.x * b, a.y * b);
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public override string ToString() => $"({x:0.##}, {y:0.##})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public static class Mathf
    {
        // Unity rounds halves to the even integer, as Math.Round does by default.
        public static float Round(float f) => (float)Math.Round(f);
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public static class Random
    {
        public static System.Random source = new System.Random();
        public static int Range(int min, int max) => min == max ? min : source.Next(Math.Min(min, max), Math.Max(min, max));
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
        public static float time;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseDown;
        public static KeyCode? key;
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetKey(KeyCode code) => key == code;
    }

    public class Camera : Component
    {
        public static Camera main = new GameObject("Main Camera").AddComponent<Camera>();
        // One world unit per screen pixel, with the screen's centre at the world origin.
        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z);
    }

    public static class SleepTimeout { public const int NeverSleep = -1; }

    public static class Screen
    {
        public static int width = 1280, height = 720;
        public static int sleepTimeout;
        /// <summary>
        /// The fullscreen argument is ignored here, whereas Unity also applies it to the display
        /// mode.
        /// </summary>
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    public enum SystemLanguage { Korean, English, Japanese, Chinese, Unknown }

    public static class Application
    {
        /// <summary>
        /// The language comes from ZOMBIE_LANGUAGE, or is English when that is unset or not a name
        /// in this enum. Unity reads it from the device instead.
        /// </summary>
        public static SystemLanguage systemLanguage =
            Enum.TryParse(Environment.GetEnvironmentVariable("ZOMBIE_LANGUAGE"), out SystemLanguage l) ? l : SystemLanguage.English;
        public static bool quit;
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
        public static void Quit() { quit = true; Console.WriteLine("Application.Quit"); }
    }

    // Keeps the values in a file in the folder that ZOMBIE_DATA_DIR names (the working folder by default).
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath => Path.Combine(Environment.GetEnvironmentVariable("ZOMBIE_DATA_DIR") ?? ".", "playerprefs.txt");
        static Dictionary<string, string> Values => values ??= File.Exists(FilePath)
            ? File.ReadAllLines(FilePath).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();
        public static void Reload() { values = null; }
        /// <summary>
        /// Every set writes the whole file at once. Unity keeps changes in memory until
        /// PlayerPrefs.Save or a normal quit.
        /// </summary>
        static void Set(string key, string value) { Values[key] = value; Save(); }
        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
        }
        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) ? int.Parse(v) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) =>
            Values.TryGetValue(key, out var v) ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : defaultValue;
        public static void SetInt(string key, int value) => Set(key, value.ToString());
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteAll() { Values.Clear(); Save(); }
    }

    // Fetches with HttpClient from this machine: ZOMBIE_WWW_BASE (http://localhost:8000 when unset)
    // replaces the scheme and host of the URL.
    public class WWW
    {
        public string text, error;
        public bool isDone;
        public WWW(string url)
        {
            var b = Environment.GetEnvironmentVariable("ZOMBIE_WWW_BASE");
            url = (string.IsNullOrEmpty(b) ? "http://localhost:8000" : b.TrimEnd('/')) + new Uri(url).PathAndQuery;
            fetch = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(10) }.GetStringAsync(url).ContinueWith(t =>
            {
                if (t.IsFaulted) error = t.Exception.GetBaseException().Message; else text = t.Result;
                isDone = true;
            });
        }

        // Simulated time runs faster than the network, so a coroutine waits for the fetch itself.
        internal readonly System.Threading.Tasks.Task fetch;
    }

    public class AndroidJavaObject
    {
        protected readonly string className;
        public AndroidJavaObject(string className) { this.className = className; }
        /// <summary>
        /// Call&lt;T&gt; only logs the call and returns default(T), where a real Java call returns
        /// the method's result.
        /// </summary>
        public T Call<T>(string method, params object[] args) { Call(method, args); return default; }
        public void Call(string method, params object[] args) =>
            Console.WriteLine($"Android {className}.{method}({string.Join(", ", args.Select(a => a is AndroidJavaObject j ? j.className : a))})");
        public T GetStatic<T>(string field)
        {
            Console.WriteLine($"Android {className}.{field}");
            // A string field gives back its own name, and any other field gives a new object named
            // after it. The real GetStatic reads the Java field.
            return typeof(T) == typeof(string) ? (T)(object)field : (T)(object)new AndroidJavaObject(className + "." + field);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }

    // Unity's frame loop: Start, FixedUpdate at 0.02 s steps with 2D physics and triggers, Update,
    // then coroutines. Game time is simulated.
    public static class UnityHost
    {
        public const float FixedStep = 0.02f;
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static readonly List<Exception> errors = new List<Exception>();
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static float fixedTime;

        public static void Report(Exception e)
        {
            e = e is TargetInvocationException t ? t.InnerException : e;
            errors.Add(e);
            Console.WriteLine("Exception: " + e);
        }

        internal static IEnumerable<Collider2D> Colliders() =>
            objects.SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.Live).ToList();

        static IEnumerable<MonoBehaviour> Behaviours() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();

        public static void Call(Component target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try
            {
                var r = m.Invoke(target, args);
                if (r is IEnumerator e) ((MonoBehaviour)target).StartCoroutine(e);
            }
            catch (Exception e) { Report(e); }
        }

        // Clears the scene, keeping the objects marked with DontDestroyOnLoad.
        public static void Clear()
        {
            objects.RemoveAll(o => !o.kept && o != Camera.main.gameObject);
            touching.Clear();
        }

        public static void Frame(float dt)
        {
            foreach (var b in Behaviours().Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
            Time.deltaTime = FixedStep;
            for (fixedTime += dt; fixedTime >= FixedStep - 1e-5f; fixedTime -= FixedStep)
            {
                foreach (var b in Behaviours()) Call(b, "FixedUpdate");
                Physics(FixedStep);
            }
            Time.time += dt;
            Time.deltaTime = dt;
            foreach (var b in Behaviours()) Call(b, "Update");
            foreach (var b in objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
                foreach (var c in b.coroutines.ToList())
                    if (!c.done && c.Ready()) c.Step();
            foreach (var b in objects.SelectMany(o => o.components.OfType<MonoBehaviour>())) b.coroutines.RemoveAll(c => c.done);
            Input.mouseDown = false;
            Input.key = null;
        }

        static void Physics(float dt)
        {
            foreach (var r in objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Rigidbody2D>()))
            {
                r.velocity += Physics2D.gravity * (r.gravityScale * dt);
                r.transform.position += (Vector3)(r.velocity * dt);
            }
            var live = Colliders().ToList();
            foreach (var a in live)
                foreach (var b in live)
                {
                    // Trigger messages pass here between any two live colliders when either one is
                    // a trigger, with no Rigidbody2D needed. Unity needs a Rigidbody2D on at least
                    // one of them. Each pair is visited in both orders, so each side gets its own
                    // message.
                    if (a == b || !(a.isTrigger || b.isTrigger)) continue;
                    bool now = a.Overlaps(b), before = touching.Contains((a, b));
                    if (now == before) continue;
                    if (now) touching.Add((a, b)); else touching.Remove((a, b));
                    foreach (var m in a.gameObject.components.OfType<MonoBehaviour>().ToList())
                        Call(m, now ? "OnTriggerEnter2D" : "OnTriggerExit2D", b);
                }
            touching.RemoveWhere(p => !p.Item1.Live || !p.Item2.Live);
        }

        // A press at a screen point for one frame: OnMouseDown goes to the collider under it.
        public static void Tap(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Input.mouseDown = true;
            var p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            var under = Colliders().FirstOrDefault(c => Math.Abs(p.x - c.Center.x) * 2 <= c.size.x && Math.Abs(p.y - c.Center.y) * 2 <= c.size.y);
            if (under != null) foreach (var m in under.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(m, "OnMouseDown");
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
    }
}

namespace UnityEngine.SceneManagement
{
    public class AsyncOperation : YieldInstruction { }

    public static class SceneManager
    {
        // The host that builds scenes listens here.
        public static Action<string> sceneLoader = name => Console.WriteLine("LoadScene " + name);
        /// <summary>
        /// The loader runs at once and the operation returned counts as done, whereas Unity loads
        /// the scene over later frames.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName) { sceneLoader(sceneName); return new AsyncOperation(); }
    }
}

namespace UnityEngine.Purchasing { }
namespace UnityEngine.Purchasing.Extension { }
namespace UnityEngine.Purchasing.Security { }
namespace UnityEngine.Advertisements { }
