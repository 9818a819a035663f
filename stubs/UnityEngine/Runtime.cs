// Stand-in for Unity's runtime services: Time, Input, Screen, Application, Debug, Resources and
// PlayerPrefs (kept in a file of the data folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime
        {
            get { return Engine.FrameTime; }
        }
    }

    public enum KeyCode
    {
        None, Escape, Space, UpArrow, DownArrow, A, F, G, K, L, M, N, P, R, S
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.keysDown.Contains(key);
        }

        /// <summary>
        /// Answers from the same set as GetKeyDown; in Unity GetKey stays true for every frame a
        /// key is held.
        /// </summary>
        public static bool GetKey(KeyCode key)
        {
            return Engine.keysDown.Contains(key);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
        }
    }

    public enum SystemLanguage
    {
        English,
        Korean
    }

    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer,
        OSXPlayer
    }

    public static class Application
    {
        public static int targetFrameRate;

        public static SystemLanguage systemLanguage
        {
            get { return (Environment.GetEnvironmentVariable("LANG") ?? "").StartsWith("ko") ? SystemLanguage.Korean : SystemLanguage.English; }
        }

        public static RuntimePlatform platform
        {
            // Always Android, whatever the host machine is.
            get { return RuntimePlatform.Android; }
        }

        public static void OpenURL(string url)
        {
            Engine.Log("OpenURL " + url);
        }

        public static void Quit()
        {
            Engine.Log("Application.Quit");
            PlayerPrefs.Save();
            Engine.QuitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Log(message?.ToString());
        }
    }

    public static class Resources
    {
        /// <summary>
        /// Always a new empty object named by the path; Unity returns null when no asset is at that
        /// path.
        /// </summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            return new T { name = path };
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    /// <summary>PlayerPrefs in a file of the data folder: read on first use, written on Save.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string FilePath
        {
            get { return Path.Combine(Engine.DataPath, "PlayerPrefs.txt"); }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    if (File.Exists(FilePath))
                    {
                        foreach (var line in File.ReadAllLines(FilePath))
                        {
                            var parts = line.Split('\t');
                            var value = Uri.UnescapeDataString(parts[2]);
                            values[Uri.UnescapeDataString(parts[0])] = parts[1] == "i" ? int.Parse(value) : parts[1] == "f" ? float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : (object)value;
                        }
                    }
                }
                return values;
            }
        }

        internal static void Unload()
        {
            values = null;
        }

        public static void Save()
        {
            Directory.CreateDirectory(Engine.DataPath);
            // Unlike Unity's platform storage, each entry is one text line: escaped key, tab, type
            // tag i, f or s, tab, escaped value; floats use "R" in invariant culture so they read
            // back unchanged.
            File.WriteAllLines(FilePath, Values.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t"
                + Uri.EscapeDataString(kv.Value is float f ? f.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString())));
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
        }
    }
}
