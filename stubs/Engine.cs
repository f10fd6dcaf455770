// Stand-in for the Unity engine's part in running the scripts, which no scene or engine does here.
// It puts each script on a GameObject and fills the script's public GameObject, Image,
// TextMeshProUGUI and Sprite fields, and each element of such arrays at its declared length, with
// blank placeholders, as a scene would; placeholder GameObjects start hidden and carry an Image.
// It calls Awake on all scripts, then Start on all, then per frame Update, due coroutines and
// LateUpdate, and OnApplicationPause on request. Time moves in whole simulated seconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine.UI;

namespace UnityEngine
{
    public class Engine
    {
        public readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        private List<(IEnumerator routine, double due)> routines = new List<(IEnumerator routine, double due)>();
        private long time;

        public MonoBehaviour Add(Type type)
        {
            MonoBehaviour script = (MonoBehaviour)new GameObject().AddComponent(type);
            script.engine = this;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType.IsArray)
                {
                    Array array = (Array)field.GetValue(script);
                    for (int i = 0; array != null && i < array.Length; i++)
                    {
                        if (array.GetValue(i) == null)
                        {
                            array.SetValue(Placeholder(field.FieldType.GetElementType()), i);
                        }
                    }
                }
                else if (field.GetValue(script) == null)
                {
                    field.SetValue(script, Placeholder(field.FieldType));
                }
            }
            scripts.Add(script);
            return script;
        }

        private static object Placeholder(Type type)
        {
            if (type == typeof(Sprite))
            {
                return new Sprite();
            }
            if (type == typeof(GameObject))
            {
                GameObject placeholder = new GameObject();
                placeholder.AddComponent(typeof(Image));
                placeholder.SetActive(false);
                return placeholder;
            }
            if (type == typeof(Image) || type == typeof(TextMeshProUGUI))
            {
                return new GameObject().AddComponent(type);
            }
            return null;
        }

        public T Find<T>() where T : MonoBehaviour
        {
            foreach (MonoBehaviour script in scripts)
            {
                if (script is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public void Begin()
        {
            Call("Awake");
            Call("Start");
        }

        /// <summary>
        /// Moves the clock on by the given whole seconds, then runs one frame.
        /// </summary>
        public void Frame(int seconds)
        {
            time += seconds;
            Call("Update");
            List<(IEnumerator routine, double due)> waiting = routines;
            routines = new List<(IEnumerator routine, double due)>();
            foreach ((IEnumerator routine, double due) entry in waiting)
            {
                if (entry.due <= time)
                {
                    Step(entry.routine);
                }
                else
                {
                    routines.Add(entry);
                }
            }
            Call("LateUpdate");
        }

        public void Wait(int seconds)
        {
            for (int i = 0; i < seconds; i++)
            {
                Frame(1);
            }
        }

        public void Pause(bool pause)
        {
            Call("OnApplicationPause", pause);
        }

        internal void StartCoroutine(IEnumerator routine)
        {
            Step(routine);
        }

        private void Step(IEnumerator routine)
        {
            try
            {
                if (routine.MoveNext())
                {
                    WaitForSeconds wait = routine.Current as WaitForSeconds;
                    routines.Add((routine, time + (wait == null ? 0 : wait.seconds)));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("coroutine: " + e.GetType().Name + ": " + e.Message);
            }
        }

        /// <summary>
        /// Unity calls these by name, private or not, and logs what a script throws.
        /// </summary>
        private void Call(string name, params object[] args)
        {
            foreach (MonoBehaviour script in scripts)
            {
                MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method == null)
                {
                    continue;
                }
                try
                {
                    method.Invoke(script, args);
                }
                catch (TargetInvocationException e)
                {
                    Console.Error.WriteLine(script.GetType().Name + "." + name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                }
            }
        }
    }
}
