// Stand-in for the Unity engine: only the members that src/, the example and the tests call. It
// keeps positions, aims transforms, counts scaled time and plays frames; it renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return $"({x:F2}, {y:F2}, {z:F2})";
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 forward = new Vector3(0, 0, 1);

        public void LookAt(Transform target)
        {
            Vector3 to = target.position;
            float x = to.x - position.x, y = to.y - position.y, z = to.z - position.z;
            float length = (float)Math.Sqrt(x * x + y * y + z * z);
            forward = new Vector3(x / length, y / length, z / length);
        }
    }

    public class GameObject
    {
        public Transform transform { get; } = new Transform();
        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// This stub only flips the flag and calls no OnEnable or OnDisable, unlike Unity, which
        /// sends both.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T behaviour = new T { gameObject = this };
            Engine.behaviours.Add(behaviour);
            behaviour.Call("Awake");
            return behaviour;
        }
    }

    public class MonoBehaviour
    {
        internal bool started;
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(routine);
        }

        internal void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, null);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float time;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The engine's player loop; Frame plays one frame of the given real seconds.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<MonoBehaviour> behaviours = new();
        static readonly List<(IEnumerator routine, float resumeAt)> coroutines = new();

        public static void Frame(float seconds)
        {
            Time.time += seconds * Time.timeScale;
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (behaviour.gameObject.activeSelf)
                {
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        behaviour.Call("Start");
                    }
                    behaviour.Call("Update");
                }
            }
            // In this stub, coroutines resume even after their object has been deactivated, unlike
            // Unity, which stops them when their GameObject goes inactive.
            foreach (var coroutine in coroutines.ToArray())
            {
                if (coroutine.resumeAt <= Time.time)
                {
                    coroutines.Remove(coroutine);
                    Resume(coroutine.routine);
                }
            }
        }

        // Unloads the scene.
        public static void Clear()
        {
            behaviours.Clear();
            coroutines.Clear();
            Time.time = 0;
            Time.timeScale = 1f;
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                float wait = routine.Current is WaitForSeconds waitFor ? waitFor.seconds : 0;
                coroutines.Add((routine, Time.time + wait));
            }
        }
    }
}
