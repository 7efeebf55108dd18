// Stand-in for Unity's engine, which is not served here: only the members that the plugin, its
// start and its tests call. Adding a component runs its Awake, as Unity does; a bundle is a text
// file that names one blank prefab a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Builds the component and runs its Awake, whatever its access, as Unity does.
        /// </summary>
        public MonoBehaviour AddComponent(Type componentType)
        {
            MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(componentType, true);
            componentType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        /// <summary>
        /// A null stream loads no bundle.
        /// </summary>
        public static AssetBundle LoadFromStream(Stream stream)
        {
            if (stream == null)
            {
                return null;
            }
            AssetBundle bundle = new AssetBundle();
            foreach (string prefab in new StreamReader(stream).ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                bundle.prefabs[prefab] = new GameObject(prefab);
            }
            return bundle;
        }

        /// <summary>
        /// The prefab of exactly that name, or null where the bundle holds none.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object
        {
            return prefabs.TryGetValue(name, out GameObject prefab) ? prefab as T : null;
        }
    }
}
