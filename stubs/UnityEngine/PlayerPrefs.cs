// Stand-in for Unity's engine: stored preferences, kept as "key=value" lines in a plain text file
// so that they survive a restart of the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		/// <summary>The file that holds the preferences; a host or a test may point it elsewhere.</summary>
		public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "calculator", "PlayerPrefs.txt");

		public static int GetInt(string key, int defaultValue)
		{
			return Read().TryGetValue(key, out var value) && int.TryParse(value, out var number) ? number : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			var prefs = Read();
			prefs[key] = value.ToString();
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
		}

		static Dictionary<string, string> Read()
		{
			if (!File.Exists(path))
				return new Dictionary<string, string>();
			return File.ReadAllLines(path).Select(l => l.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
		}
	}
}
