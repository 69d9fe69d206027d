// Stand-in for Unity's WWW and WWWForm, and for the device's web-view plugin behind
// AndroidJavaObject. WWW never opens a socket: with the setting GAME_AD_SERVER naming a folder
// (stubs/adserver in the README's start), an http(s) request is answered from the file at the
// URL's path, query left out; without it, or with no such file, it fails as offline.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public sealed class WWW : IDisposable
	{
		/// <summary>The environment variable naming the ad and config servers' stand-in folder.</summary>
		public const string ServerSetting = "GAME_AD_SERVER";
		/// <summary>Set by the host or a test; read from the environment when null.</summary>
		public static string ServerFolder;

		readonly int frame;
		readonly byte[] answer;
		readonly string failure;

		public WWW(string url) : this(url, null, null) { }

		public WWW(string url, byte[] postData, Hashtable headers)
		{
			frame = Engine.frame;
			string folder = ServerFolder ?? Environment.GetEnvironmentVariable(ServerSetting);
			string file = null;
			if (url.StartsWith("file://", StringComparison.Ordinal)) file = url.Substring(7);
			else if (!string.IsNullOrEmpty(folder) && Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && uri.Scheme.StartsWith("http", StringComparison.Ordinal))
				file = Path.Combine(folder, Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/'));
			if (file != null && File.Exists(file)) answer = File.ReadAllBytes(file);
			else failure = file == null ? "Could not resolve host" : "404 Not Found";
			Debug.Log("www " + url + " -> " + (failure ?? file));
		}

		public bool isDone { get { return Engine.frame > frame; } }
		public string error { get { return isDone ? failure : null; } }
		public byte[] bytes { get { return isDone && answer != null ? answer : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }

		public void LoadImageIntoTexture(Texture2D tex)
		{
			if (answer != null && isDone) tex.LoadImage(answer);
		}

		public void Dispose() { }

		public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }
	}

	public sealed class WWWForm
	{
		readonly StringBuilder form = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (form.Length > 0) form.Append('&');
			form.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? string.Empty));
		}

		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public byte[] data { get { return Encoding.UTF8.GetBytes(form.ToString()); } }
	}

	/// <summary>The device's web-view plugin: records each call and answers plain device values.</summary>
	public class AndroidJavaObject
	{
		/// <summary>What the device answers, by method name; a test may change an answer.</summary>
		public static readonly Dictionary<string, object> Answers = new Dictionary<string, object>();
		public static readonly List<string> Calls = new List<string>();

		static AndroidJavaObject()
		{
			const string agent = "Mozilla/5.0 (Linux; Android 4.4.2; StandIn Phone) AppleWebKit/537.36 (KHTML, like Gecko) Mobile Safari/537.36";
			Answers["GetDeviceId"] = "000000000000000";
			Answers["GetIMSI"] = "000000000000000";
			Answers["GetAndroidId"] = "0000000000000000";
			Answers["GetOperatorName"] = "StandIn";
			Answers["GetCountryCode"] = "us";
			Answers["GetUserAgent"] = agent;
			Answers["getUgent"] = agent;
			Answers["startTimer2"] = "started";
			Answers["getNetworkMode"] = "WIFI";
			Answers["getLocalIpAddress"] = "127.0.0.1";
			Answers["startApp"] = "false";
			Answers["Viberate"] = "true";
			Answers["DownloadFromUrl"] = "downloading";
			Answers["showShareOption"] = "shared";
		}

		public AndroidJavaObject(string className, params object[] args) { Calls.Add("new " + className); }

		public void Call(string methodName, params object[] args)
		{
			Calls.Add(methodName);
			if (methodName == "openURL") Engine.Effect("url " + args[0]);
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			Calls.Add(methodName);
			if (methodName == "DownloadFromUrl") Engine.Effect("download " + args[0]);
			if (methodName == "showShareOption") Engine.Effect("share " + args[0]);
			if (methodName == "convrtByteTopng") return (ReturnType)args[0];
			return Answers.TryGetValue(methodName, out object v) ? (ReturnType)v : default(ReturnType);
		}
	}
}
