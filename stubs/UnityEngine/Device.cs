// Stand-in for the Unity 4 engine's device side: Time, PlayerPrefs (in memory, or kept in a file
// the host names), Application, Screen (1080 x 1920), Input (touch and keys from the host), Debug,
// sound (each played clip is one printed line), and the components that only draw: Animator,
// Renderer, ParticleRenderer, TextMesh, Texture2D.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time, deltaTime, fixedTime;
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1f;

        internal static void Reset() { time = deltaTime = fixedTime = 0; timeScale = 1f; }
    }

    public static class PlayerPrefs
    {
        private static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        /// <summary>The file the values are kept in; null keeps them in memory only.</summary>
        public static string FilePath;

        public static void Load(string path)
        {
            FilePath = path;
            values.Clear();
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 3) continue;
                values[parts[0]] = parts[1] == "int" ? int.Parse(parts[2], CultureInfo.InvariantCulture)
                    : parts[1] == "float" ? float.Parse(parts[2], CultureInfo.InvariantCulture) : (object)parts[2];
            }
        }

        private static void Set(string key, object value)
        {
            values[key] = value;
            if (FilePath == null) return;
            var lines = new List<string>();
            foreach (var pair in values)
                lines.Add(pair.Key + "\t" + (pair.Value is int ? "int" : pair.Value is float ? "float" : "string") + "\t"
                    + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
            File.WriteAllLines(FilePath, lines);
        }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }
        public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : string.Empty; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }

        public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }
    }

    public enum SystemLanguage { English, Russian, Ukrainian, German, French, Spanish, Unknown }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = string.Empty;
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        public static int targetFrameRate = -1;

        public static void LoadLevel(string name) { Engine.QueueLoad(name); }

        public static void OpenURL(string url) { Engine.Log("open url " + url); }

        public static void Quit()
        {
            Engine.Log("application quit");
            Engine.QuitRequested = true;
        }
    }

    public static class Screen
    {
        public static int width = 1080;
        public static int height = 1920;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum KeyCode { None, Escape, Space, Return }

    public static class Input
    {
        public static Vector3 mousePosition;
        private static bool held, down, up;
        private static KeyCode keyDown;

        internal static void Reset() { held = down = up = false; keyDown = KeyCode.None; mousePosition = Vector3.zero; }

        /// <summary>The host's finger: down or up at a screen point, seen for one frame.</summary>
        public static void Finger(bool isDown, Vector3 screenPoint)
        {
            mousePosition = screenPoint;
            held = isDown;
            if (isDown) down = true; else up = true;
        }

        /// <summary>The host's key press, seen for one frame.</summary>
        public static void Key(KeyCode key) { keyDown = key; }

        internal static void EndFrame() { down = up = false; keyDown = KeyCode.None; }

        public static bool GetMouseButton(int button) { return button == 0 && held; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
        public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && keyDown == key; }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log(message == null ? "Null" : message.ToString()); }
        public static void LogError(object message) { Engine.Log("error " + message); }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;

        public void PlayOneShot(AudioClip clip) { Play(clip, volume); }

        /// <summary>A played clip is one printed line, at the volume it is heard.</summary>
        internal static void Play(AudioClip clip, float volume)
        {
            Engine.Log("sound " + (clip == null ? "(none)" : clip.name) + " volume " + (volume * AudioListener.volume).ToString("0.##", CultureInfo.InvariantCulture));
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class Animator : Behaviour { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public bool castShadows = true;
        public bool receiveShadows = true;
    }

    public class ParticleRenderer : Renderer { }

    public class TextMesh : Component
    {
        public string text = string.Empty;
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public enum TextureFormat { Alpha8, ARGB4444, RGB24, RGBA32 }

    public class Texture2D : Object
    {
        public readonly int width, height;
        public readonly TextureFormat format;

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width; this.height = height; this.format = format;
        }

        /// <summary>The screen holds no picture here: the texture keeps its size only.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
    }
}
