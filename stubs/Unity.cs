// Plain stand-in for the Unity engine, Addressables and Bolt: only what this project calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class ScriptableObject : Object
    {
    }

    public class GameObject : Object
    {
        private readonly List<GameObject> children = new();
        private readonly List<Component> components = new();

        /// <summary>
        /// Unity's GameObject takes no parent argument; there the parent is set through the
        /// transform, which this stub lacks.
        /// </summary>
        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            parent?.children.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Depth first: this game object's components, then each child's.
        internal IEnumerable<T> ComponentsInChildren<T>() =>
            components.OfType<T>().Concat(children.SelectMany(child => child.ComponentsInChildren<T>()));
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T[] GetComponentsInChildren<T>() => gameObject.ComponentsInChildren<T>().ToArray();
    }

    public class MonoBehaviour : Component
    {
    }

    public class SerializeField : Attribute
    {
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName;
    }
}

namespace UnityEngine.AddressableAssets
{
    public class AssetReference
    {
    }
}

namespace Bolt
{
    public class FlowMachine : UnityEngine.MonoBehaviour
    {
    }

    public static class CustomEvent
    {
        /// <summary>Stands for the graphs' Custom Event units.</summary>
        public static event Action<UnityEngine.GameObject, string> Triggered;

        /// <summary>
        /// Bolt would run the target's graphs; this stub only raises Triggered, once per call.
        /// </summary>
        public static void Trigger(UnityEngine.GameObject target, string name) => Triggered?.Invoke(target, name);
    }
}
