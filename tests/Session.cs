// A fresh start of the player for one test: the game and the player are loaded into their own
// load context, so every static begins anew, with a new data folder (fresh prefs) and, when
// given, a folder of ad-server answers. Commands go in as typed; output comes back as printed.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Session : IDisposable
{
	sealed class Context : AssemblyLoadContext
	{
		public Context() : base(true) { }

		protected override Assembly Load(AssemblyName name)
		{
			string file = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
			return name.Name == "Game" || name.Name == "Player" ? LoadFromAssemblyPath(file) : null;
		}
	}

	readonly Context context = new Context();
	readonly Assembly game, player;
	readonly StringWriter output = new StringWriter();
	int read;
	public readonly string DataPath;

	public Session(string dataPath = null, string adServer = null)
	{
		DataPath = dataPath ?? Directory.CreateTempSubdirectory("game-test-").FullName;
		game = context.LoadFromAssemblyName(new AssemblyName("Game"));
		player = context.LoadFromAssemblyName(new AssemblyName("Player"));
		Environment.SetEnvironmentVariable("GAME_DATA_PATH", DataPath);
		Set("UnityEngine.WWW.ServerFolder", adServer);
	}

	/// <summary>Starts the player as the README's start command does (a scene name as the argument).</summary>
	public Session Start(params string[] args)
	{
		Assert.True((bool)Call("Program.Start", args, output));
		return this;
	}

	/// <summary>Types the commands; returns what the player printed meanwhile.</summary>
	public string Type(params string[] commands)
	{
		foreach (string c in commands) Call("Program.Command", c);
		string all = output.ToString();
		string added = all.Substring(read);
		read = all.Length;
		return added;
	}

	public string Scene { get { return (string)Get("UnityEngine.Engine.SceneName"); } }

	/// <summary>The last frame's record, as `screen` prints it.</summary>
	public string Screen()
	{
		Type("screen");
		return string.Join("\n", (System.Collections.Generic.List<string>)Get("UnityEngine.Engine.Screen"));
	}

	public bool Quit { get { return (bool)Get("UnityEngine.Engine.Quitting"); } }

	public System.Collections.Generic.List<string> Errors { get { return (System.Collections.Generic.List<string>)Get("UnityEngine.Engine.Errors"); } }

	public int PrefInt(string key) { return (int)Call("UnityEngine.PlayerPrefs.GetInt", key); }
	public string PrefString(string key) { return (string)Call("UnityEngine.PlayerPrefs.GetString", key); }
	public bool HasPref(string key) { return (bool)Call("UnityEngine.PlayerPrefs.HasKey", key); }
	public void SetPref(string key, object value)
	{
		Call("UnityEngine.PlayerPrefs.Set" + (value is int ? "Int" : value is float ? "Float" : "String"), key, value);
		Call("UnityEngine.PlayerPrefs.Flush");
	}

	/// <summary>Reads a static field or property of the game, as "Type.member".</summary>
	public object Get(string path)
	{
		(Type t, string member) = Split(path);
		MemberInfo m = t.GetMember(member, Flags)[0];
		return m is FieldInfo f ? f.GetValue(null) : ((PropertyInfo)m).GetValue(null);
	}

	public void Set(string path, object value)
	{
		(Type t, string member) = Split(path);
		MemberInfo m = t.GetMember(member, Flags)[0];
		if (m is FieldInfo f) f.SetValue(null, value); else ((PropertyInfo)m).SetValue(null, value);
	}

	/// <summary>Calls a static method of the game, as "Type.method", choosing the overload by argument count and types.</summary>
	public object Call(string path, params object[] args)
	{
		(Type t, string member) = Split(path);
		foreach (MethodInfo m in t.GetMethods(Flags))
		{
			ParameterInfo[] ps = m.GetParameters();
			if (m.Name != member || ps.Length != args.Length) continue;
			bool fits = true;
			for (int i = 0; i < ps.Length; i++)
				if (args[i] != null && !ps[i].ParameterType.IsInstanceOfType(args[i])) fits = false;
			if (fits) return m.Invoke(null, args);
		}
		throw new MissingMethodException(path);
	}

	const BindingFlags Flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

	(Type, string) Split(string path)
	{
		int dot = path.LastIndexOf('.');
		string type = path.Substring(0, dot);
		Type t = game.GetType(type) ?? player.GetType(type) ?? throw new TypeLoadException(type);
		return (t, path.Substring(dot + 1));
	}

	public void Dispose()
	{
		context.Unload();
	}
}
