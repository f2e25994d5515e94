// Stand-in for the Unity engine: the clock, saved keys, the screen and the log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Seconds of the last frame, scaled by timeScale.</summary>
        public static float deltaTime { get; internal set; }

        /// <summary>Scaled seconds since the start.</summary>
        public static float time { get; internal set; }

        public static float timeScale { get; set; } = 1;
    }

    /// <summary>Saved keys, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;

        public static void DeleteAll() => ints.Clear();
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.Error.WriteLine($"error: {message}");
    }
}
