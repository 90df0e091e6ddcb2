// Shared set-up: PlayerPrefs and saved games in a temporary folder, a fixed random seed, the
// console captured, and no exception left in any script when a test ends.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
    protected readonly StringWriter log = new StringWriter();
    readonly string dir = Directory.CreateTempSubdirectory("zombie").FullName;
    HttpListener server;

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("ZOMBIE_DATA_DIR", dir);
        Environment.SetEnvironmentVariable("ZOMBIE_SIGNIN", null);
        PlayerPrefs.Reload();
        UnityEngine.Random.source = new System.Random(7);
        Application.systemLanguage = SystemLanguage.English;
        Application.quit = false;
        title_script.google_login_chk = 0;
        UnityHost.errors.Clear();
        UnityHost.objects.RemoveAll(o => o.name == "music_manager");
        Console.SetOut(log);
    }

    protected static GameObject Obj(string name) => UnityHost.objects.First(o => o.name == name);

    // Starts the play scene straight from saved progress (tutorial done unless told otherwise).
    protected static void Play(int tutorial = 1)
    {
        PlayerPrefs.SetInt("TUTORIAL_BOOL", tutorial);
        Host.Start("zombie_is_coming_play");
        Host.Wait(2);
    }

    // Runs frames until the condition holds, for at most the given game time.
    protected static bool WaitFor(Func<bool> condition, float seconds)
    {
        for (float t = 0; t < seconds && !condition(); t += Host.FrameTime) Host.Step();
        return condition();
    }

    // Title, tap (sign-in), loading, then the play scene.
    protected static void PlayFromTitle()
    {
        Host.Start("zombie_is_coming_title");
        Host.Wait(3);
        UnityHost.Tap(0, 0);
        Host.Wait(3);
    }

    // Serves the version file on this machine and points the version check at it.
    protected void ServeVersion(string text)
    {
        int port = new System.Random().Next(20000, 40000);
        server = new HttpListener();
        server.Prefixes.Add($"http://localhost:{port}/");
        server.Start();
        Environment.SetEnvironmentVariable("ZOMBIE_WWW_BASE", $"http://localhost:{port}");
        Task.Run(() =>
        {
            var c = server.GetContext();
            var bytes = System.Text.Encoding.UTF8.GetBytes(c.Request.Url.AbsolutePath == "/apk/zombieiscoming_v_chk.txt" ? text : "");
            c.Response.OutputStream.Write(bytes);
            c.Response.Close();
        });
    }

    public void Dispose()
    {
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        server?.Close();
        Environment.SetEnvironmentVariable("ZOMBIE_WWW_BASE", null);
        Directory.Delete(dir, true);
        Assert.Empty(UnityHost.errors);
    }
}
