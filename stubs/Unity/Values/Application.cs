// Stand-in for Unity (UnityEngine.Application, Screen, SystemInfo, Input and their enums): the device's
// settings come from environment variables, with a phone's plain defaults.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string Env(string name) => Environment.GetEnvironmentVariable(name);

        static string pathKey, path;

        /// <summary>UNITY_PERSISTENT_DATA_PATH, else the folder ".state" under the current directory (made when
        /// the setting changes).</summary>
        public static string persistentDataPath
        {
            get
            {
                var env = Env("UNITY_PERSISTENT_DATA_PATH");
                var key = string.IsNullOrEmpty(env) ? "\0" + Directory.GetCurrentDirectory() : env;
                if (key != pathKey)
                {
                    path = Path.GetFullPath(string.IsNullOrEmpty(env) ? Path.Combine(Directory.GetCurrentDirectory(), ".state") : env);
                    Directory.CreateDirectory(path);
                    pathKey = key;
                }
                return path;
            }
        }

        /// <summary>UNITY_SYSTEM_LANGUAGE (a SystemLanguage name), English by default.</summary>
        public static SystemLanguage systemLanguage =>
            Enum.TryParse(Env("UNITY_SYSTEM_LANGUAGE"), true, out SystemLanguage l) ? l : SystemLanguage.English;

        /// <summary>UNITY_INTERNET=online: ReachableViaLocalAreaNetwork; otherwise NotReachable.</summary>
        public static NetworkReachability internetReachability =>
            string.Equals(Env("UNITY_INTERNET"), "online", StringComparison.OrdinalIgnoreCase)
                ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

        /// <summary>UNITY_PLATFORM (a RuntimePlatform name), Android by default.</summary>
        public static RuntimePlatform platform =>
            Enum.TryParse(Env("UNITY_PLATFORM"), true, out RuntimePlatform p) ? p : RuntimePlatform.Android;

        /// <summary>UNITY_APP_VERSION, "1.0" by default.</summary>
        public static string version => string.IsNullOrEmpty(Env("UNITY_APP_VERSION")) ? "1.0" : Env("UNITY_APP_VERSION");

        /// <summary>Set by Quit; the host reads it to stop its frame loop.</summary>
        public static bool QuitRequested { get; set; }

        public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);

        public static void Quit()
        {
            QuitRequested = true;
            Debug.Log("Application.Quit");
        }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;
        /// <summary>SleepTimeout.NeverSleep (-1) or SystemSetting (-2), or seconds.</summary>
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width; Screen.height = height;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class SystemInfo
    {
        /// <summary>UNITY_DEVICE_ID, else an id made once and kept in persistentDataPath/device_id.txt.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                var env = Environment.GetEnvironmentVariable("UNITY_DEVICE_ID");
                if (!string.IsNullOrEmpty(env)) return env;
                var file = Path.Combine(Application.persistentDataPath, "device_id.txt");
                if (File.Exists(file)) return File.ReadAllText(file).Trim();
                var id = Guid.NewGuid().ToString("N");
                File.WriteAllText(file, id);
                return id;
            }
        }
    }

    /// <summary>No keyboard or touch here: a key is down only while the host presses it (the device's back key).</summary>
    public static class Input
    {
        /// <summary>The key the host holds down for the current frame; None when no key is down.</summary>
        public static KeyCode Pressed { get; set; }

        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == Pressed;
    }

    public enum KeyCode { None = 0, Escape = 27 }
}
