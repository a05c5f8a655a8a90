// Stand-in for the engine (Unity is not available here): PlayerPrefs kept in a file, Application,
// SceneManager, the engine's local Social platform, Debug, WaitForSeconds and AudioSource. Nothing
// opens a page, reaches a platform or makes a sound; each prints what it did.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store = new Store();

        static string path
        {
            get
            {
                string named = Environment.GetEnvironmentVariable("PLAYERPREFS");
                return string.IsNullOrEmpty(named) ? "playerprefs.txt" : named;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => store.ints.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value) => store.ints[key] = value;

        public static string GetString(string key, string defaultValue = "") => store.strings.TryGetValue(key, out string value) ? value : defaultValue;

        public static void SetString(string key, string value) => store.strings[key] = value;

        /// <summary>Writes every value to the prefs file.</summary>
        public static void Save() => File.WriteAllText(path, JsonSerializer.Serialize(store));

        /// <summary>Replaces what is held with the prefs file's values (none when there is no file).</summary>
        internal static void Load() => store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; }

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        /// <summary>The player stops after this frame.</summary>
        public static void Quit() => Engine.quitRequested = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class AudioSource : Behaviour
    {
        enum State { Stopped, Playing, Paused }

        State state;

        public bool isPlaying => state == State.Playing;

        public void Play() => Say("play", State.Playing);

        public void Pause() => Say("pause", state == State.Playing ? State.Paused : state);

        public void UnPause() => Say("unpause", state == State.Paused ? State.Playing : state);

        public void Stop() => Say("stop", State.Stopped);

        void Say(string call, State next)
        {
            state = next;
            Console.WriteLine(call + " " + name);
        }
    }

    /// <summary>The engine's local platform: the local user, and the last score and progress
    /// reported per id in this run.</summary>
    public static class Social
    {
        static readonly SortedDictionary<string, long> scores = new SortedDictionary<string, long>();
        static readonly SortedDictionary<string, double> progress = new SortedDictionary<string, double>();

        public static LocalUser localUser { get; } = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            scores[board] = score;
            callback?.Invoke(true);
        }

        public static void ReportProgress(string achievementID, double value, Action<bool> callback)
        {
            progress[achievementID] = value;
            callback?.Invoke(true);
        }

        public static void ShowLeaderboardUI()
        {
            Console.WriteLine("leaderboard: " + (scores.Count == 0 ? "nothing reported" : ""));
            foreach (KeyValuePair<string, long> score in scores) Console.WriteLine("  " + score.Key + " " + score.Value);
        }

        public static void ShowAchievementsUI()
        {
            Console.WriteLine("achievements: " + (progress.Count == 0 ? "nothing reported" : ""));
            foreach (KeyValuePair<string, double> item in progress)
            {
                Console.WriteLine("  " + item.Key + " " + item.Value.ToString(CultureInfo.InvariantCulture) + "%");
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public class LocalUser
    {
        public bool authenticated { get; private set; }

        /// <summary>Signs the local user in; the answer is true.</summary>
        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback?.Invoke(true);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene is unloaded and built again at the end of this frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.RequestScene(sceneBuildIndex);
    }
}
