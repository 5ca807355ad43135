// Stand-in for the Unity engine services the game's scripts call: the log, the clock, the
// application, PlayerPrefs, animation and particle players, colliders, asset bundles and Resources.
// Logs and opened URLs go to standard output; files come from beside the program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();

        /// <summary>
        /// Both are set by Engine.RunFrames.
        /// </summary>
        public static float deltaTime;
        public static float time;

        public static float realtimeSinceStartup
        {
            get { return (float)clock.Elapsed.TotalSeconds; }
        }
    }

    public static class Application
    {
        /// <summary>
        /// Quit clears it; the host stops then.
        /// </summary>
        public static bool isPlaying = true;

        public static string streamingAssetsPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            isPlaying = false;
        }
    }

    /// <summary>
    /// Kept in memory for the run.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static void SetString(string key, string value)
        {
            strings[key] = value;
        }

        public static string GetString(string key)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    /// <summary>
    /// Playing only records that it plays; the end of a clip is an animation event the host delivers.
    /// </summary>
    public class Animation : Behaviour
    {
        public bool isPlaying;

        public bool Play()
        {
            return Play("default");
        }

        public bool Play(string animation)
        {
            isPlaying = true;
            return true;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    /// <summary>
    /// A bundle is a folder; each file in it is a blank placeholder asset named after the file.
    /// </summary>
    public class AssetBundle : Object
    {
        string folder;
        readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!Directory.Exists(path))
                return null;
            AssetBundle bundle = new AssetBundle();
            bundle.folder = path;
            bundle.name = Path.GetFileName(path);
            return bundle;
        }

        public bool Contains(string name)
        {
            foreach (string file in Directory.GetFiles(folder))
            {
                if (Path.GetFileNameWithoutExtension(file) == name)
                    return true;
            }
            return false;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            if (!Contains(name))
                return null;
            if (!loaded.ContainsKey(name))
                loaded[name] = new GameObject(name, false);
            return loaded[name] as T;
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>
        /// Reads the file under the Resources folder beside the program, whatever its extension.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
                return null;
            foreach (string file in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
            {
                TextAsset asset = new TextAsset();
                asset.name = Path.GetFileName(path);
                asset.text = File.ReadAllText(file);
                return asset as T;
            }
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}
