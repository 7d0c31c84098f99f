// A plain stand-in for the Unity engine and DOTween, with no renderer: only what the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }
    public class Sprite : Object { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(Vector3 euler) { return new Quaternion { eulerAngles = euler }; }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Transform : Component { public Quaternion localRotation; }
    public class Behaviour : Component { public bool enabled = true; }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the coroutine to its end at once, ignoring its yields; Unity resumes it across
        /// frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
    }

    public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
    public class AudioSource : Behaviour { public void Play() { Debug.Log("Sound: " + gameObject.name); } }
    public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

    public static class Resources
    {
        public static Object Load(string path, Type type)
        {
            return File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new Sprite { name = path } : null;
        }
    }

    public class GameObject : Object
    {
        List<Component> components = new List<Component>();
        public Transform transform;
        public bool activeSelf { get; private set; } = true;
        public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
        public void SetActive(bool value) { activeSelf = value; }
        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            // Start runs right after Awake here; Unity delays Start until before the first frame
            // update.
            foreach (string step in new[] { "Awake", "Start" })
                typeof(T).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}

namespace UnityEngine.Events { }

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }
    public class Button : MonoBehaviour { }
}

namespace DG.Tweening
{
    using UnityEngine;

    public static class ShortcutExtensions
    {
        /// <summary>
        /// Sets the rotation at once, ignoring duration; DOTween animates it over that time.
        /// </summary>
        public static void DOLocalRotate(this Transform transform, Vector3 endValue, float duration) { transform.localRotation = Quaternion.Euler(endValue); }
    }
}
