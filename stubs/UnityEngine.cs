// Stand-in for the Unity engine, which is not rebuilt here: only the members the plugin calls.
// PlayerPrefs keeps its ints in a plain text file, PlayerPrefs.txt in the temp folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Random {
		private static readonly System.Random random = new System.Random ();

		public static float value
		{
			get { return random.NextSingle (); }
		}
	}

	public static class SystemInfo {
		public static string operatingSystem = Environment.OSVersion.ToString ();
	}

	public static class PlayerPrefs {
		private static readonly string path = Path.Combine (Path.GetTempPath (), "PlayerPrefs.txt");
		private static Dictionary<string, int> prefs;

		private static Dictionary<string, int> Prefs
		{
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, int> ();
					if (File.Exists (path))
						foreach (string line in File.ReadAllLines (path)) {
							int split = line.LastIndexOf ('=');
							prefs[line.Substring (0, split)] = int.Parse (line.Substring (split + 1));
						}
				}
				return prefs;
			}
		}

		public static bool HasKey (string key)
		{
			return Prefs.ContainsKey (key);
		}

		public static void SetInt (string key, int value)
		{
			Prefs[key] = value;
		}

		public static int GetInt (string key)
		{
			int value;
			Prefs.TryGetValue (key, out value);
			return value;
		}

		public static void Save ()
		{
			File.WriteAllLines (path, Prefs.Select (pref => pref.Key + "=" + pref.Value));
		}
	}
}
