// Stand-in for Unity's engine: time, touch input and the frame loop. A host builds the scene in
// code, then calls Engine.RunFrame once for each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		internal static float time { get; set; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		internal static Touch[] touches = new Touch[0];
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}

	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> destroyed = new List<GameObject>();
		internal static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		/// <summary>Unloads the scene: every object, pending Invoke and Destroy is dropped.</summary>
		public static void Clear()
		{
			objects.Clear();
			destroyed.Clear();
			invokes.Clear();
			started.Clear();
			Time.time = 0;
		}

		/// <summary>One frame: Start for each new script on an active GameObject, Update for each,
		/// then the due Invokes, then the Destroys. The touches hold for this frame only.</summary>
		public static void RunFrame(float deltaTime, params Touch[] touches)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Input.touches = touches;
			var scripts = objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var script in scripts.Where(started.Add).ToList())
				Call(script, "Start");
			foreach (var script in scripts)
				Call(script, "Update");
			foreach (var invoke in invokes.Where(i => i.due <= Time.time).ToList())
			{
				invokes.Remove(invoke);
				if (!Call(invoke.target, invoke.method))
					Console.Error.WriteLine("Trying to Invoke method: " + invoke.target.GetType().Name + "." + invoke.method + " couldn't be called.");
			}
			foreach (var gameObject in destroyed)
				Remove(gameObject);
			destroyed.Clear();
			Input.touches = new Touch[0];
		}

		static void Remove(GameObject gameObject)
		{
			gameObject.transform.SetParent(null, false);
			objects.Remove(gameObject);
			foreach (Transform child in gameObject.transform)
				Remove(child.gameObject);
		}

		/// <summary>Calls a script's method by name, private ones included. An exception is written to
		/// standard error and the frame goes on. False when there is no such method.</summary>
		static bool Call(MonoBehaviour script, string method)
		{
			var info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (info == null)
				return false;
			try
			{
				info.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(script.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
			return true;
		}
	}
}
