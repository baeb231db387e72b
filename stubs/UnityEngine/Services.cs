// Stand-in for the game engine's static services: Time, Random, PlayerPrefs, Input, Screen and
// Application. The host sets what a phone would (frame time, touches, keys, platform).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

    public enum KeyCode { None, Escape }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public static class Time
    {
        public static float deltaTime;
        public static float timeSinceLevelLoad;
        public static float timeScale = 1f;
    }

    public static class Random
    {
        static System.Random rng = new System.Random();

        // Excludes max.
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }

        // Includes both ends.
        public static float Range(float min, float max)
        {
            return min + (float)(rng.Next(0, 1000001) / 1000000.0) * (max - min);
        }
    }

    // Kept in memory, and in a file when the host names one; a missing key reads 0, 0 or "".
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int ? (int)v : 0; }
        public static float GetFloat(string key) { return values.TryGetValue(key, out object v) && v is float ? (float)v : 0f; }
        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string ? (string)v : ""; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        // Host: the file that Save writes, one value a line ("key, kind, value"); read now if it exists.
        public static void UseFile(string path)
        {
            file = path;
            if (!File.Exists(path)) return;
            foreach (string[] v in File.ReadAllLines(path).Select(line => line.Split(", ", 3)).Where(v => v.Length == 3))
                values[v[0]] = v[1] == "int" ? int.Parse(v[2]) : v[1] == "float" ? float.Parse(v[2], CultureInfo.InvariantCulture) : (object)v[2];
        }

        static string file;

        public static void Save()
        {
            if (file != null)
                File.WriteAllLines(file, values.Select(kv => kv.Key + ", " + (kv.Value is int ? "int" : kv.Value is float ? "float" : "string")
                    + ", " + Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
        }
        public static void DeleteAll() { values.Clear(); }

        public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        static List<Touch> touches = new List<Touch>();
        static KeyCode pressed;
        static float horizontal;

        public static int touchCount { get { return touches.Count; } }

        // Throws past touchCount.
        public static Touch GetTouch(int index) { return touches[index]; }

        public static float GetAxis(string axis) { return axis == "Horizontal" ? horizontal : 0f; }

        public static bool GetKeyDown(KeyCode key) { return key == pressed; }

        // Host: one finger down at x (Began, then Stationary), or lifted (Ended for one frame).
        public static void SetTouch(float? x)
        {
            if (x == null)
            {
                if (touches.Count > 0) touches[0] = new Touch { phase = TouchPhase.Ended, position = touches[0].position };
                return;
            }
            Touch t = new Touch { phase = touches.Count > 0 ? TouchPhase.Moved : TouchPhase.Began, position = new Vector2(x.Value, 0) };
            touches.Clear();
            touches.Add(t);
        }

        public static void SetAxis(float value) { horizontal = value; }

        public static void PressKey(KeyCode key) { pressed = key; }

        internal static void NextFrame()
        {
            pressed = KeyCode.None;
            if (touches.Count == 0) return;
            if (touches[0].phase == TouchPhase.Ended) touches.Clear();
            else touches[0] = new Touch { phase = TouchPhase.Stationary, position = touches[0].position };
        }
    }

    public static class Screen
    {
        public static int width = 720;
    }

    public static class Application
    {
        // The host picks it.
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

        // The scene is emptied at the end of the frame and the host builds the named one.
        public static void LoadLevel(string name) { Host.levelToLoad = name; }

        // No browser here: prints the address.
        public static void OpenURL(string url) { Host.Print("OpenURL " + url); }
    }
}
