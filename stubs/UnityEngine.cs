// Stand-in for the Unity engine: one scene, each script its own game object, simulated game time.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;
		public static implicit operator bool(Object o) => o != null && !o.destroyed;
		/// <summary>
		/// Does nothing in this stub, unlike Unity, which keeps the object alive across scene
		/// loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) { }
		public static void DestroyImmediate(Object o) => o.destroyed = true;
	}

	public class MonoBehaviour : Object
	{
		readonly Dictionary<IEnumerator, float> routines = new();
		public Object gameObject => this;

		public void StartCoroutine(IEnumerator routine)
		{
			routines.Remove(routine);
			if (routine.MoveNext()) routines[routine] = Engine.time + ((WaitForSeconds)routine.Current).seconds;
		}

		public void SendMessage(string name)
		{
			// Only non-public methods are found here, unlike Unity, which also calls public ones.
			if (this) GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		internal void Resume()
		{
			foreach (var (routine, wake) in routines.ToArray())
				if (this && Engine.time >= wake) StartCoroutine(routine);
		}
	}

	public static class Engine
	{
		internal static float time;

		public static void Play(float seconds, params MonoBehaviour[] scripts)
		{
			foreach (var s in scripts) s.SendMessage("Awake");
			foreach (var s in scripts) s.SendMessage("Start");
			for (var end = time + seconds; time < end; time += .02f)
				foreach (var s in scripts) s.Resume();
		}
	}

	public class SerializeField : System.Attribute { }

	public record WaitForSeconds(float seconds);

	public static class Random
	{
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}

	public static class Debug
	{
		public static void Log(object message) => System.Console.WriteLine(message);
	}
}
