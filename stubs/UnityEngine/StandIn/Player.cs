// Stand-in's own door (not a Unity API) for the host and the tests: runs frames and plays the player's hand.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.StandIn
{
    public static class Player
    {
        public static string ResourcesPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        // True once the game called Application.Quit.
        public static bool QuitRequested
        {
            get { return Application.quitRequested; }
        }

        public static void SetPersistentDataPath(string folder)
        {
            Directory.CreateDirectory(folder);
            Application.persistentDataPath = Path.GetFullPath(folder);
            PlayerPrefs.Reload();
        }

        public static void Frame(float deltaTime)
        {
            Engine.Frame(deltaTime);
        }

        public static void KeyDown(KeyCode key)
        {
            Input.Press(key);
        }

        // What NGUI does on a tap: "OnClick" to the object's components, unless its collider or
        // button is disabled.
        public static bool Click(string path)
        {
            GameObject go = GameObject.Find(path);
            if (go == null)
            {
                return false;
            }
            foreach (Collider c in go.GetComponents<Collider>())
            {
                if (!c.enabled)
                {
                    return false;
                }
            }
            foreach (UIButton button in go.GetComponents<UIButton>())
            {
                if (!button.isEnabled)
                {
                    return false;
                }
            }
            bool heard = false;
            foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
            {
                if (!(mb is UIEventListener listener && listener.onClick == null))
                {
                    heard |= Engine.Call(mb, "OnClick");
                }
            }
            return heard;
        }

        public static bool Type(string path, string text)
        {
            GameObject go = GameObject.Find(path);
            UIInput[] inputs = go == null ? new UIInput[0] : go.GetComponents<UIInput>();
            if (inputs.Length == 0)
            {
                return false;
            }
            inputs[0].value = text;
            return true;
        }

        public static void Pause(bool paused)
        {
            Engine.Broadcast("OnApplicationPause", false, paused);
        }

        public static void Quit()
        {
            Engine.Broadcast("OnApplicationQuit", false);
        }

        // The active objects under UIsystem, one line each: the path from UIsystem, indented by
        // depth, with the label text or input value shown on it.
        public static List<string> Show()
        {
            List<string> lines = new List<string>();
            GameObject root = Engine.roots.Find(r => r.name == "UIsystem" && r.activeInHierarchy);
            if (root != null)
            {
                ShowChildren(root.transform, "UIsystem/", 0, lines);
            }
            return lines;
        }

        private static void ShowChildren(Transform parent, string path, int depth, List<string> lines)
        {
            foreach (Transform child in parent.children.ToArray())
            {
                GameObject go = child.gameObject;
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                string childPath = path + go.name;
                string line = new string(' ', depth * 2) + childPath;
                foreach (UILabel label in go.GetComponents<UILabel>())
                {
                    line += " label=\"" + Escape(label.text) + "\"";
                }
                foreach (UIInput input in go.GetComponents<UIInput>())
                {
                    line += " input=\"" + Escape(input.value) + "\"";
                }
                foreach (UITexture texture in go.GetComponents<UITexture>())
                {
                    line += texture.mainTexture != null ? " texture=\"" + Escape(texture.mainTexture.name) + "\"" : string.Empty;
                }
                foreach (UISlider slider in go.GetComponents<UISlider>())
                {
                    line += " value=" + slider.value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                lines.Add(line);
                ShowChildren(child, childPath + "/", depth + 1, lines);
            }
        }

        private static string Escape(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"");
        }

        public static void SetLocation(float latitude, float longitude)
        {
            Input.location.enabled = true;
            Input.location.position = new LocationInfo { latitude = latitude, longitude = longitude };
        }

        public static void DisableLocation()
        {
            Input.location.enabled = false;
            Input.location.Stop();
        }

        // The phone the game runs on; like the location it stays across Reset.
        public static void SetPlatform(RuntimePlatform platform)
        {
            Application.platform = platform;
        }

        // Starts the game afresh in this process. Paths, PlayerPrefs and the location setting stay.
        public static void Reset()
        {
            Engine.Reset();
            Time.Reset();
            Input.Reset();
            Resources.Reset();
            Sdk.Reset();
            BuglyAgent.Reset();
            Gizmos.Calls.Clear();
            Application.targetFrameRate = -1;
            Application.quitRequested = false;
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
        }
    }
}
