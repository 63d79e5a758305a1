// A plain stand-in for the Unity engine, which no registry serves: only the members that
// src/Level_Controle_Script.cs and example/Program.cs call. State stays in memory; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unlike Unity, this stub runs no Awake or OnEnable on the new component.
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            // Writes to standard output, unlike Unity, which logs through Debug.Log.
            Console.WriteLine(message);
        }
    }

    public class Material : Object
    {
    }

    public class Skybox : Component
    {
        public Material material { get; set; }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1f;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }
}
