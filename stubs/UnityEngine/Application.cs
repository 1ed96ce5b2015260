// Stand-in for Unity's Application, Screen and SystemInfo: an Android phone whose data folder the host names.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11
    }

    public static class Application
    {
        private static string _persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistent");

        public static int targetFrameRate { get; set; } = -1;

        // Android unless the host names another phone (Player.SetPlatform).
        public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.Android;

        public static string persistentDataPath
        {
            get { return _persistentDataPath; }
            internal set { _persistentDataPath = value; }
        }

        // A file the phone keeps in its data folder: written with made on first use, then read back.
        internal static string Kept(string file, string made)
        {
            string path = Path.Combine(persistentDataPath, file);
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(persistentDataPath);
                File.WriteAllText(path, made);
            }
            return File.ReadAllText(path).Trim();
        }

        // The host ends the process once it sees this.
        internal static bool quitRequested;

        public static void Quit()
        {
            quitRequested = true;
        }

        // A phone opens the address in its browser; here it is only written to the log.
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }

        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            // A phone is its data folder: two folders are two devices.
            get { return Application.Kept("device-id", Guid.NewGuid().ToString("N")); }
        }
    }
}
