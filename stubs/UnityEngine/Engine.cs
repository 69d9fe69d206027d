// Stand-in for the Unity engine's player loop: scenes, frames, messages and coroutines, with no
// window. A fixed 30 frames a second of game time; the host (Player/) feeds input and a scene table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30f;

		/// <summary>The host's scenes: each builds its objects.</summary>
		public static IDictionary<string, Action> SceneTable = new Dictionary<string, Action>();
		public static TextWriter Out = Console.Out;
		public static readonly List<string> Effects = new List<string>();
		public static readonly List<string> Errors = new List<string>();
		public static string SceneName { get; private set; }
		public static bool Quitting { get; internal set; }
		/// <summary>What the last frame drew, one line a draw (see GUI).</summary>
		public static List<string> Screen { get; private set; } = new List<string>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Behaviour> behaviours = new List<Behaviour>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static int frame;
		static string pendingScene;
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		public static void Effect(string what)
		{
			Effects.Add(what);
			Out.WriteLine(what);
		}

		internal static void Error(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Errors.Add(e.ToString());
			Console.Error.WriteLine(e);
		}

		/// <summary>Loads the first scene as the player does at launch.</summary>
		public static void Start(string scene)
		{
			Load(scene);
		}

		internal static void RequestLoad(string name) { pendingScene = name; }

		static void Load(string name)
		{
			if (!SceneTable.TryGetValue(name, out Action build))
			{
				Debug.LogError("Level '" + name + "' couldn't be loaded because it is not in the scene table");
				return;
			}
			foreach (GameObject go in objects.ToArray())
				if (!go.kept) Destroy(go);
			GUI.ResetInput();
			build();
			SceneName = name;
			Effect("scene " + name);
		}

		internal static Component Attach(GameObject go, Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = go;
			c.name = go.name;
			go.components.Add(c);
			Placeholders.Fill(c);
			if (c is Behaviour b)
			{
				behaviours.Add(b);
				Send(b, "Awake");
				if (b.enabled) Send(b, "OnEnable");
			}
			return c;
		}

		/// <summary>
		/// Destroy takes effect at once here, sending OnDisable and OnDestroy inside the call,
		/// whereas Unity's Object.Destroy delays the actual destruction until after the current
		/// Update loop.
		/// </summary>
		internal static void Destroy(Object obj)
		{
			if (obj == null || obj.destroyed) return;
			if (obj is GameObject go)
			{
				foreach (Component c in go.components.ToArray()) Destroy(c);
				go.destroyed = true;
				objects.Remove(go);
				return;
			}
			if (obj is Behaviour b)
			{
				if (b.enabled) Send(b, "OnDisable");
				Send(b, "OnDestroy");
				behaviours.Remove(b);
				routines.RemoveAll(r => r.owner == b);
			}
			obj.destroyed = true;
		}

		internal static void Send(Behaviour b, string message)
		{
			Type t = b.GetType();
			if (!messages.TryGetValue((t, message), out MethodInfo m))
			{
				m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				messages[(t, message)] = m;
			}
			if (m == null) return;
			try { m.Invoke(b, null); }
			catch (Exception e) { Error(e); }
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body, string name)
		{
			Coroutine c = new Coroutine { owner = owner, body = body, methodName = name };
			c.Step();
			if (!c.finished && !owner.destroyed) routines.Add(c);
			return c;
		}

		/// <summary>Runs one frame with the input Input holds for it.</summary>
		public static void Frame()
		{
			frame++;
			Time.Advance();
			foreach (Behaviour b in behaviours.ToArray())
				if (!b.started && b.enabled && !b.destroyed) { b.started = true; Send(b, "Start"); }
			foreach (Behaviour b in behaviours.ToArray())
				if (b.started && b.enabled && !b.destroyed) Send(b, "Update");
			foreach (Coroutine c in routines.ToArray())
			{
				if (c.stopped || c.finished) { routines.Remove(c); continue; }
				if (c.Ready()) c.Step();
				if (c.stopped || c.finished) routines.Remove(c);
			}
			List<Behaviour> drawing = behaviours.FindAll(b => b.started && b.enabled);
			List<string> record = new List<string>();
			foreach (EventType e in Input.Events())
			{
				GUI.BeginEvent();
				foreach (EventType pass in new[] { EventType.Layout, e })
				{
					Event.current.type = pass;
					GUI.BeginPass(pass, record);
					foreach (Behaviour b in drawing)
						if (b.enabled && !b.destroyed) { GUI.BeginCall(b); Send(b, "OnGUI"); }
				}
			}
			Screen = record;
			Input.EndFrame();
			PlayerPrefs.Flush();
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				Load(name);
			}
		}

		/// <summary>Clears the whole engine state, as a fresh launch of the player would.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) Destroy(go);
			objects.Clear(); behaviours.Clear(); routines.Clear(); Effects.Clear(); Errors.Clear();
			frame = 0; pendingScene = null; SceneName = null; Quitting = false;
			Screen = new List<string>();
			Time.timeScale = 1f;
			Time.Reset();
			Application.ResetDataPath();
			PlayerPrefs.Reload();
			Resources.cache.Clear();
			GUI.ResetInput();
			Input.Reset();
			Random.Reset();
		}
	}

	/// <summary>Blank art for the inspector fields a scene would have filled.</summary>
	static class Placeholders
	{
		/// <summary>
		/// Unity leaves an unassigned public texture, skin, audio clip or font field null; this
		/// stub gives every such null field a named blank asset when the component is attached,
		/// before Awake is sent.
		/// </summary>
		internal static void Fill(Component c)
		{
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(c) != null) continue;
				if (f.FieldType == typeof(GUISkin)) f.SetValue(c, GUISkin.Blank(f.Name));
				else if (f.FieldType == typeof(Texture) || f.FieldType == typeof(Texture2D)) f.SetValue(c, new Texture2D(64, 64) { name = "blank " + f.Name });
				else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = "blank " + f.Name });
				else if (f.FieldType == typeof(Font)) f.SetValue(c, new Font { name = "blank " + f.Name });
			}
		}
	}
}
