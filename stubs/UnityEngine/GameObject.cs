// Stand-in for the Unity engine's GameObject: holds components and wakes them as they are added.
using System;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public string name;

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            Engine.Add(component);
            Engine.Call(component, "Awake");
            Engine.Call(component, "OnEnable");
            return component;
        }
    }
}
