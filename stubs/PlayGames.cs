// Stand-in for Google Play Games (sign-in, leaderboards, achievements, saved games) and for the
// Social API of UnityEngine.SocialPlatforms. Sign-in answers from ZOMBIE_SIGNIN ("fail" refuses);
// reports and saved games are kept as files in the ZOMBIE_DATA_DIR folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GooglePlayGames;
using GooglePlayGames.BasicApi.SavedGame;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser { void Authenticate(Action<bool> callback); bool authenticated { get; } }
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ShowLeaderboardUI();
        void ShowAchievementsUI();
    }
}

namespace UnityEngine
{
    public static class Social
    {
        public static SocialPlatforms.ISocialPlatform Active;
        public static SocialPlatforms.ILocalUser localUser => Active.localUser;
        public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
        public static void ReportProgress(string id, double progress, Action<bool> callback) => Active.ReportProgress(id, progress, callback);
        public static void ShowLeaderboardUI() => Active.ShowLeaderboardUI();
        public static void ShowAchievementsUI() => Active.ShowAchievementsUI();
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum DataSource { ReadCacheOrNetwork, ReadNetworkOnly }
    public enum ConflictResolutionStrategy { UseLongestPlaytime }

    public class PlayGamesClientConfiguration
    {
        public bool savedGames;
        public class Builder
        {
            readonly PlayGamesClientConfiguration config = new PlayGamesClientConfiguration();
            public Builder EnableSavedGames() { config.savedGames = true; return this; }
            public PlayGamesClientConfiguration Build() => config;
        }
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success, AuthenticationError, BadInputError }
    public enum SelectUIStatus { SavedGameSelected, UserClosedUI, AuthenticationError }

    public interface ISavedGameMetadata { string Filename { get; } TimeSpan TotalTimePlayed { get; } string Description { get; } }

    public class SavedGameMetadataUpdate
    {
        public TimeSpan? playedTime;
        public string description;
        public class Builder
        {
            readonly SavedGameMetadataUpdate update = new SavedGameMetadataUpdate();
            public Builder WithUpdatedPlayedTime(TimeSpan time) { update.playedTime = time; return this; }
            public Builder WithUpdatedDescription(string text) { update.description = text; return this; }
            public SavedGameMetadataUpdate Build() => update;
        }
    }

    public interface ISavedGameClient
    {
        void OpenWithAutomaticConflictResolution(string filename, BasicApi.DataSource source, BasicApi.ConflictResolutionStrategy strategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
        void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> callback);
        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate update, byte[] data, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
        void ShowSelectSavedGameUI(string title, uint maxDisplay, bool allowCreate, bool allowDelete, Action<SelectUIStatus, ISavedGameMetadata> callback);
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : UnityEngine.SocialPlatforms.ISocialPlatform, UnityEngine.SocialPlatforms.ILocalUser
    {
        public static PlayGamesPlatform Instance { get; private set; }
        public static bool DebugLogEnabled;
        public bool authenticated { get; private set; }
        public UnityEngine.SocialPlatforms.ILocalUser localUser => this;
        public ISavedGameClient SavedGame => new FileSavedGames(this);

        static string Folder => Environment.GetEnvironmentVariable("ZOMBIE_DATA_DIR") ?? ".";
        static string ReportFile => Path.Combine(Folder, "playgames_reports.txt");

        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration config) { Instance = new PlayGamesPlatform(); }
        public static PlayGamesPlatform Activate() { UnityEngine.Social.Active = Instance ??= new PlayGamesPlatform(); return Instance; }

        public void Authenticate(Action<bool> callback)
        {
            // No sign-in UI appears: sign-in succeeds unless ZOMBIE_SIGNIN is "fail", and the
            // callback runs before Authenticate returns. The Play Games plugin instead calls back
            // after its own sign-in flow.
            authenticated = Environment.GetEnvironmentVariable("ZOMBIE_SIGNIN") != "fail";
            Console.WriteLine("Play Games sign-in: " + (authenticated ? "success" : "failure"));
            callback(authenticated);
        }

        public void SignOut() { authenticated = false; Console.WriteLine("Play Games sign-out"); }

        // Reports are kept per id: "score <board>" and "achievement <id>".
        public static Dictionary<string, string> Reports() => File.Exists(ReportFile)
            ? File.ReadAllLines(ReportFile).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        void Keep(string key, string value, Action<bool> callback)
        {
            if (!authenticated) { callback(false); return; }
            var all = Reports();
            all[key] = value;
            Directory.CreateDirectory(Folder);
            File.WriteAllLines(ReportFile, all.Select(p => p.Key + "=" + p.Value));
            Console.WriteLine($"Play Games report {key} = {value}");
            callback(true);
        }

        /// <summary>
        /// Scores and progress are written to a local file instead of being sent to the Play Games
        /// service. Each new report for the same board or id replaces the stored value, even a
        /// lower score.
        /// </summary>
        public void ReportScore(long score, string board, Action<bool> callback) => Keep("score " + board, score.ToString(), callback);
        public void ReportProgress(string id, double progress, Action<bool> callback) => Keep("achievement " + id, progress.ToString(), callback);
        /// <summary>
        /// Prints the stored reports rather than opening the plugin's leaderboard or achievements
        /// screen.
        /// </summary>
        public void ShowLeaderboardUI() => Show("score ");
        public void ShowAchievementsUI() => Show("achievement ");
        void Show(string kind)
        {
            Console.WriteLine("Play Games " + kind.Trim() + " list:");
            foreach (var p in Reports().Where(p => p.Key.StartsWith(kind))) Console.WriteLine($"  {p.Key.Substring(kind.Length)} = {p.Value}");
        }

        class Metadata : ISavedGameMetadata
        {
            public string Filename { get; set; }
            public TimeSpan TotalTimePlayed { get; set; }
            public string Description { get; set; }
        }

        // Each saved game is a file <name>.save with a <name>.meta beside it (minutes played, description).
        class FileSavedGames : ISavedGameClient
        {
            readonly PlayGamesPlatform platform;
            public FileSavedGames(PlayGamesPlatform platform) { this.platform = platform; }
            static string PathOf(string name, string ext) => Path.Combine(Folder, "savedgames", name + ext);

            static Metadata Load(string name)
            {
                var meta = File.Exists(PathOf(name, ".meta")) ? File.ReadAllLines(PathOf(name, ".meta")) : new[] { "0", "" };
                return new Metadata { Filename = name, TotalTimePlayed = TimeSpan.FromMinutes(double.Parse(meta[0])), Description = meta[1] };
            }

            /// <summary>
            /// The data source and the conflict strategy are ignored. A file store has no
            /// conflicting versions to resolve.
            /// </summary>
            public void OpenWithAutomaticConflictResolution(string filename, BasicApi.DataSource source, BasicApi.ConflictResolutionStrategy strategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback) =>
                callback(platform.authenticated ? SavedGameRequestStatus.Success : SavedGameRequestStatus.AuthenticationError, platform.authenticated ? Load(filename) : null);

            public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> callback) =>
                callback(SavedGameRequestStatus.Success, File.Exists(PathOf(metadata.Filename, ".save")) ? File.ReadAllBytes(PathOf(metadata.Filename, ".save")) : new byte[0]);

            public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate update, byte[] data, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(PathOf(metadata.Filename, "")));
                File.WriteAllBytes(PathOf(metadata.Filename, ".save"), data);
                var played = update.playedTime ?? metadata.TotalTimePlayed;
                File.WriteAllLines(PathOf(metadata.Filename, ".meta"), new[] { played.TotalMinutes.ToString(), update.description ?? metadata.Description });
                Console.WriteLine($"Saved game {metadata.Filename} written ({data.Length} bytes)");
                callback(SavedGameRequestStatus.Success, Load(metadata.Filename));
            }

            /// <summary>
            /// No selection screen is shown: the first .save file found is picked, and maxDisplay,
            /// allowCreate and allowDelete are ignored.
            /// </summary>
            public void ShowSelectSavedGameUI(string title, uint maxDisplay, bool allowCreate, bool allowDelete, Action<SelectUIStatus, ISavedGameMetadata> callback)
            {
                var kept = Directory.Exists(Path.Combine(Folder, "savedgames"))
                    ? Directory.GetFiles(Path.Combine(Folder, "savedgames"), "*.save").Select(Path.GetFileNameWithoutExtension).FirstOrDefault() : null;
                Console.WriteLine($"{title}: {kept ?? "no saved game"}");
                if (kept == null) callback(SelectUIStatus.UserClosedUI, null); else callback(SelectUIStatus.SavedGameSelected, Load(kept));
            }
        }
    }
}
