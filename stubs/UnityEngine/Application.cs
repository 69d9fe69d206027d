// Stand-in for Unity's application, device, time, log and PlayerPrefs services. Outside effects
// (opened URLs, quits, vibration) are recorded and printed, never carried out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum SystemLanguage { English }

	public static class Application
	{
		/// <summary>The environment variable naming the folder of persistentDataPath.</summary>
		public const string DataPathSetting = "GAME_DATA_PATH";
		static string dataPath;

		public static string persistentDataPath
		{
			get
			{
				if (dataPath == null)
				{
					dataPath = Environment.GetEnvironmentVariable(DataPathSetting);
					if (string.IsNullOrEmpty(dataPath))
						dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "thief-game");
					Directory.CreateDirectory(dataPath);
				}
				return dataPath;
			}
		}

		internal static void ResetDataPath() { dataPath = null; }

		/// <summary>
		/// This stub always gives English, whereas Unity reports the device's language.
		/// </summary>
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }

		public static void LoadLevel(string name) { Engine.RequestLoad(name); }

		public static void OpenURL(string url) { Engine.Effect("url " + url); }

		public static void Quit()
		{
			if (Engine.Quitting) return;
			Engine.Quitting = true;
			Engine.Effect("quit");
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Here the size is settable and starts at 480 by 800; in Unity width and height are
		/// read-only and give the real screen.
		/// </summary>
		public static int width { get; set; } = 480;
		public static int height { get; set; } = 800;
	}

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float timeScale { get; set; } = 1f;

		internal static void Advance()
		{
			// Here deltaTime is a fixed frame time times timeScale, whereas Unity measures each
			// frame's real duration.
			deltaTime = Engine.FrameTime * timeScale;
			time += deltaTime;
		}

		internal static void Reset() { time = 0f; deltaTime = 0f; }
	}

	public static class SystemInfo
	{
		/// <summary>
		/// These three are fixed strings in this stub; Unity reports the real device and operating
		/// system.
		/// </summary>
		public static string deviceModel { get { return "StandIn Phone"; } }
		public static string deviceName { get { return "standin"; } }
		public static string operatingSystem { get { return "Android OS 4.4.2 / API-19"; } }
	}

	public static class Handheld
	{
		public static void Vibrate() { Engine.Effect("vibrate"); }
	}

	public static class Debug
	{
		/// <summary>
		/// Logs go to standard error here rather than to Unity's console.
		/// </summary>
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine("error: " + message); }
	}

	/// <summary>Kept in a file in persistentDataPath, written at the end of each frame that changed it.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static bool dirty;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						string[] p = line.Split('\t');
						if (p.Length < 3) continue;
						string v = Uri.UnescapeDataString(p[2]);
						values[Uri.UnescapeDataString(p[1])] = p[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture)
							: p[0] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
					}
				return values;
			}
		}

		internal static void Flush()
		{
			if (!dirty) return;
			dirty = false;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string v = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				lines.Add(type + "\t" + Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(v));
			}
			File.WriteAllLines(FilePath, lines);
		}

		internal static void Reload() { values = null; dirty = false; }

		static void Set(string key, object value) { Values[key] = value; dirty = true; }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Values.Remove(key)) dirty = true; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, string.Empty); }
		public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
	}
}
