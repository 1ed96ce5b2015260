// Stand-in for Unity's Input: keys the host reports, and Input.location, the device position the host sets.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Return = 13,
        Escape = 27,
        Space = 32,
        Menu = 319
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> pending = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static LocationService location { get; } = new LocationService();

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        internal static void Press(KeyCode key)
        {
            pending.Add(key);
        }

        // Keys reported between frames are down during the next frame only.
        internal static void BeginFrame()
        {
            down.UnionWith(pending);
            pending.Clear();
        }

        internal static void EndFrame()
        {
            down.Clear();
        }

        internal static void Reset()
        {
            pending.Clear();
            down.Clear();
        }
    }

    public enum LocationServiceStatus
    {
        Stopped = 0,
        Initializing = 1,
        Running = 2,
        Failed = 3
    }

    /// <summary>
    /// Unity's version also carries altitude, accuracies and a timestamp.
    /// </summary>
    public struct LocationInfo
    {
        public float latitude;
        public float longitude;
    }

    public class LocationService
    {
        internal bool enabled;
        internal LocationInfo position;

        public bool isEnabledByUser
        {
            get { return enabled; }
        }

        public LocationServiceStatus status { get; private set; }

        public LocationInfo lastData
        {
            get { return enabled ? position : default(LocationInfo); }
        }

        public void Start()
        {
            // Unity passes through Initializing before Running; this stub settles at once, Running
            // when the host enabled location, else Failed.
            status = enabled ? LocationServiceStatus.Running : LocationServiceStatus.Failed;
        }

        public void Stop()
        {
            status = LocationServiceStatus.Stopped;
        }
    }
}
