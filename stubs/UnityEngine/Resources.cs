// Stand-in for Unity's Resources and TextAsset: files under the host's resources folder, else blank placeholder prefabs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] _bytes;

        internal TextAsset(byte[] bytes)
        {
            _bytes = bytes;
        }

        public string text
        {
            get { return new StreamReader(new MemoryStream(_bytes), Encoding.UTF8, true).ReadToEnd(); }
        }

        public byte[] bytes
        {
            get { return _bytes; }
        }

        public override string ToString()
        {
            return text;
        }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = path + (typeof(Texture).IsAssignableFrom(systemTypeInstance) ? "|t" : systemTypeInstance == typeof(TextAsset) ? "|a" : "|o");
            if (!loaded.TryGetValue(key, out Object asset) || !asset)
            {
                asset = Make(path, systemTypeInstance);
                loaded[key] = asset;
            }
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(systemTypeInstance))
            {
                return go.GetComponent(systemTypeInstance);
            }
            return asset;
        }

        /// <summary>
        /// Does nothing and returns void; Unity's version frees unreferenced assets and returns an
        /// AsyncOperation.
        /// </summary>
        public static void UnloadUnusedAssets()
        {
        }

        internal static void Reset()
        {
            loaded.Clear();
        }

        // Images come as a Texture2D, any other file as a TextAsset; a missing one is a blank
        // prefab (or texture) named after the path's last part.
        private static Object Make(string path, Type type)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            string file = FindFile(path);
            bool wantsTexture = typeof(Texture).IsAssignableFrom(type);
            if (file != null)
            {
                byte[] bytes = File.ReadAllBytes(file);
                string ext = Path.GetExtension(file).ToLowerInvariant();
                bool image = ext == ".png" || ext == ".jpg" || ext == ".jpeg";
                Object asset;
                if (wantsTexture || (image && type != typeof(TextAsset)))
                {
                    Texture2D texture = new Texture2D(0, 0);
                    texture.LoadImage(bytes);
                    asset = texture;
                }
                else
                {
                    asset = new TextAsset(bytes);
                }
                asset.name = name;
                return type.IsInstanceOfType(asset) ? asset : null;
            }
            // Unity's Resources.Load gives null for a path with no asset. Here a missing file
            // gives a blank texture, or an empty GameObject marked placeholder for Object,
            // GameObject and component types.
            if (wantsTexture)
            {
                return new Texture2D(0, 0) { name = name };
            }
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                return new GameObject(name, true) { placeholder = true };
            }
            return null;
        }

        private static string FindFile(string path)
        {
            string full = Path.Combine(Player.ResourcesPath, path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            string name = Path.GetFileName(full);
            foreach (string file in Directory.GetFiles(dir))
            {
                if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }
            return null;
        }
    }
}
