// Stand-in for the community PlayerPrefsX ("ArrayPrefs") helper: only the string-array pair the
// scripts use. The array is kept as one PlayerPrefs string under the same key, so
// PlayerPrefs.HasKey(key) still tells whether it was saved. Encoding: each element as its length,
// a colon, then its text ("3:abc0:"); null elements come back empty.
using System.Collections.Generic;
using UnityEngine;

public static class PlayerPrefsX
{
	public static void SetStringArray(string key, string[] value)
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		foreach (string s in value)
			sb.Append((s ?? string.Empty).Length).Append(':').Append(s);
		PlayerPrefs.SetString(key, sb.ToString());
	}

	/// <summary>A missing key, or a value not in this encoding, gives an empty array.</summary>
	public static string[] GetStringArray(string key)
	{
		string data = PlayerPrefs.GetString(key);
		List<string> items = new List<string>();
		int i = 0;
		while (i < data.Length)
		{
			int colon = data.IndexOf(':', i);
			int length;
			if (colon < 0 || !int.TryParse(data.Substring(i, colon - i), out length) || length < 0 || colon + 1 + length > data.Length)
				return new string[0];
			items.Add(data.Substring(colon + 1, length));
			i = colon + 1 + length;
		}
		return items.ToArray();
	}
}
