// Stand-in for the Unity engine (UnityEngine.dll): objects, components, behaviours and coroutines.
// Only the members the game's scripts use; run by Engine.cs on typed input, with no window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		// As in Unity, a destroyed object tests false.
		public static implicit operator bool(Object exists) { return exists != null && !exists.destroyed; }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.kept = true;
		}

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component { return (T)Engine.Attach(this, typeof(T)); }

		public Component AddComponent(Type componentType) { return Engine.Attach(this, componentType); }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) if (c is T t) return t;
			return null;
		}

		public Component GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }

		/// <summary>
		/// Unity's GameObject.Find also accepts a '/'-separated hierarchy path; this stub matches
		/// only an exact name.
		/// </summary>
		public static GameObject Find(string name) { return Engine.objects.Find(o => o.name == name && !o.destroyed); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (!destroyed) Engine.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartRoutine(this, routine, null); }

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started"); return null; }
			return Engine.StartRoutine(this, (IEnumerator)m.Invoke(this, null), methodName);
		}

		// Stops the routines already running under that name; one started after this call survives.
		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine c in Engine.routines)
				if (c.owner == this && c.methodName == methodName) c.stopped = true;
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }

		public void Play() { Engine.Effect("music " + clip); }
		public void PlayOneShot(AudioClip clip) { Engine.Effect("sound " + clip); }
		/// <summary>
		/// Stop does nothing in this stub, while Unity's AudioSource.Stop halts playback; no effect
		/// line records a stop.
		/// </summary>
		public void Stop() { }
	}

	public sealed class AudioListener : Behaviour
	{
		public static bool pause { get; set; }
		public static float volume { get; set; } = 1f;
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class AsyncOperation : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator body;
		internal string methodName;
		internal bool stopped, finished;
		internal object waitingOn;
		internal int sinceFrame;
		internal float sinceTime;

		internal bool Ready()
		{
			if (Engine.frame <= sinceFrame) return false;
			if (waitingOn is WaitForSeconds w) return Time.time - sinceTime >= w.seconds;
			if (waitingOn is WWW www) return www.isDone;
			return true;
		}

		internal void Step()
		{
			try
			{
				if (!body.MoveNext()) { finished = true; return; }
			}
			catch (Exception e) { finished = true; Engine.Error(e); return; }
			waitingOn = body.Current;
			sinceFrame = Engine.frame;
			sinceTime = Time.time;
		}
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message) { }
	}
}
