// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement), which
// can't be had here. It holds only what the tracker script calls and what its start needs to build
// the scene and drive frames; it renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        // Moves at most maxDistanceDelta toward target and never past it.
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
            float distance = MathF.Sqrt(dx * dx + dy * dy + dz * dz);
            if (distance <= maxDistanceDelta || distance == 0f) return target;
            float step = maxDistanceDelta / distance;
            return new Vector3(current.x + dx * step, current.y + dy * step, current.z + dz * step);
        }

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", x, y, z);
    }

    public class Component { }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SpriteRenderer : Renderer { }

    public class Canvas : Behaviour { }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public GameObject() { transform = AddComponent<Transform>(); }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
    }

    public class MonoBehaviour : Behaviour
    {
        // Coroutines that wait, each with the game time at which it goes on.
        readonly List<(IEnumerator routine, float resumeAt)> waiting = new List<(IEnumerator, float)>();

        // Starts the script's IEnumerator method of that name and runs it to its first yield.
        public void StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Step((IEnumerator)method.Invoke(this, null));
        }

        // The player loop calls this after Update each frame: goes on with each coroutine whose wait has passed.
        public void ResumeCoroutines()
        {
            var due = waiting.FindAll(w => Time.time >= w.resumeAt);
            waiting.RemoveAll(w => Time.time >= w.resumeAt);
            foreach (var w in due) Step(w.routine);
        }

        void Step(IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            float wait = routine.Current is WaitForSeconds w ? w.seconds : 0f;
            waiting.Add((routine, Time.time + wait));
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // Game time; the player loop sets it each frame.
    public static class Time
    {
        public static float deltaTime { get; set; }
        public static float time { get; set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.SceneManagement
{
    // Only here so that the script's using compiles; the script calls nothing in it.
    public static class SceneManager { }
}
