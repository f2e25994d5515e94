// Stand-in for the Unity engine: game objects and their components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;

        public string name;
        public string tag = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        /// <summary>Calls the method of that name, whatever its access, on each component.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var component in components.ToArray())
                received |= Engine.Call(component, methodName, value);
            if (!received)
                Debug.LogError($"SendMessage {methodName} has no receiver on {name}");
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        Vector3 angles;

        public Vector3 position;

        /// <summary>Each angle between 0 and 360 degrees.</summary>
        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Mathf.Repeat(value.x, 360), Mathf.Repeat(value.y, 360), Mathf.Repeat(value.z, 360));
        }

        public void Rotate(Vector3 eulers) =>
            eulerAngles = new Vector3(angles.x + eulers.x, angles.y + eulers.y, angles.z + eulers.z);
    }

    public class Collider : Component { }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Runs the routine to its first yield now, then one step each frame.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                Engine.coroutines.Add((this, routine));
        }
    }

    /// <summary>The frame loop, which the host drives in the engine's place.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> coroutines =
            new List<(MonoBehaviour, IEnumerator)>();

        /// <summary>Advances the clock, calls Start then Update on each live script, steps coroutines
        /// and a pending scene load.</summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            var scripts = new List<MonoBehaviour>();
            foreach (var gameObject in objects.ToArray())
                if (gameObject.activeSelf)
                    foreach (var component in gameObject.components)
                        if (component is MonoBehaviour script)
                            scripts.Add(script);
            foreach (var script in scripts)
                if (!script.started && !script.gameObject.destroyed)
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
            foreach (var script in scripts)
                if (!script.gameObject.destroyed)
                    Call(script, "Update", null);
            foreach (var coroutine in coroutines.ToArray())
                if (coroutine.owner.gameObject.destroyed || !coroutine.routine.MoveNext())
                    coroutines.Remove(coroutine);
            SceneManager.Step();
        }

        /// <summary>Ends every object of the current scene.</summary>
        internal static void EndScene()
        {
            foreach (var gameObject in objects)
                gameObject.destroyed = true;
            objects.Clear();
            coroutines.Clear();
        }

        /// <summary>Back to a fresh start: no objects, no saved keys, no build settings.</summary>
        public static void Reset()
        {
            EndScene();
            PlayerPrefs.DeleteAll();
            SceneManager.Reset();
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
        }

        /// <summary>Calls a method of the component by name, whatever its access; an exception it throws
        /// is logged, as the engine does, and the frame goes on.</summary>
        internal static bool Call(Component component, string methodName, object value)
        {
            var method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return false;
            try
            {
                method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
            return true;
        }
    }
}
