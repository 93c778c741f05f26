// Stands in for the Unity engine's static services: Time, Debug, PlayerPrefs, Application, SystemInfo, Resources, GUI.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time => (float)Engine.clock;
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static readonly List<string> Lines = new List<string>();

        public static void Log(object message) => Write("", message);
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogException(Exception exception) => Write("Exception: ", exception);

        /// <summary>
        /// Messages are only collected in Lines, with the kind as a prefix, and reach the console
        /// only when UNITY_LOG is 1; Unity writes each to its log.
        /// </summary>
        static void Write(string kind, object message)
        {
            var line = kind + (message?.ToString() ?? "Null");
            lock (Lines) Lines.Add(line);
            if (Environment.GetEnvironmentVariable("UNITY_LOG") == "1") Console.WriteLine(line);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this dictionary and are gone when the process ends, whereas Unity
        /// stores them on disk.
        /// </summary>
        static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
        public static float GetFloat(string key, float defaultValue = 0f) => Get(key, defaultValue);
        public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value);
        public static void DeleteAll() { lock (_values) _values.Clear(); }

        static T Get<T>(string key, T defaultValue)
        {
            lock (_values) return _values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }

        static void Set(string key, object value) { lock (_values) _values[key] = value; }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";

        public static string persistentDataPath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), "unity-standin-persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void LoadLevel(string name) => Engine.RequestLoad(Engine.SceneIndex(name), name);
        public static void LoadLevel(int index) => Engine.RequestLoad(index, "#" + index);
        /// <summary>
        /// Only logs the address; Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier =>
            Environment.GetEnvironmentVariable("UNITY_DEVICE_ID") is string id && id.Length > 0 ? id : "standin-device-0001";
    }

    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }

    public static class GUI
    {
        /// <summary>A test presses a button by its text: the next GUI.Button with that text returns true, once.</summary>
        public static string Press;

        public static bool Button(Rect position, string text)
        {
            if (Press == null || Press != text) return false;
            Press = null;
            return true;
        }
    }

    public enum KeyCode { }
}
