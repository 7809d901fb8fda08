// Plain stand-in for the Unity engine: only what the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public class MonoBehaviour
    {
        static float now;
        static readonly List<(float due, MonoBehaviour target, string name)> pending = new();

        public static implicit operator bool(MonoBehaviour behaviour) => behaviour is not null;

        public void Invoke(string name, float seconds) => pending.Add((now + seconds, this, name));

        /// <summary>
        /// A missing method is silently skipped here, while Unity logs an error for a message with
        /// no receiver.
        /// </summary>
        public void SendMessage(string name) =>
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        public static void Tick(float seconds)
        {
            now += seconds * Time.timeScale;
            foreach (var call in pending.Where(c => c.due <= now).OrderBy(c => c.due).ToList())
            {
                pending.Remove(call);
                call.target.SendMessage(call.name);
            }
        }
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// Switches at once and prints a line, while Unity finishes loading on the next frame.
        /// </summary>
        public static void LoadScene(int buildIndex)
        {
            active.buildIndex = buildIndex;
            Console.WriteLine($"Scene {buildIndex} loaded");
        }
    }
}
