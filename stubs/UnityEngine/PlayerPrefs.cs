// Stand-in for Unity's UnityEngine: PlayerPrefs kept in a plain text file, one "key<TAB>value" a line.
// The file is the one that the PLAYERPREFS_FILE environment variable names, else ~/.launcher-playerprefs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {

	/// <summary>
	/// Reads the whole file on every get and rewrites it on every set or delete, unlike Unity,
	/// which keeps the prefs in memory and writes them to disk on quit or on PlayerPrefs.Save.
	/// </summary>
	public static class PlayerPrefs {
		public static float GetFloat(string key) {
			string value;
			return Load().TryGetValue(key, out value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0;
		}

		public static int GetInt(string key) {
			string value;
			return Load().TryGetValue(key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;
		}

		public static void SetFloat(string key, float value) {
			Set(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetInt(string key, int value) {
			Set(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void DeleteKey(string key) {
			Dictionary<string, string> prefs = Load();
			prefs.Remove(key);
			Save(prefs);
		}

		private static void Set(string key, string value) {
			Dictionary<string, string> prefs = Load();
			prefs[key] = value;
			Save(prefs);
		}

		private static string FilePath() {
			string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
			if (string.IsNullOrEmpty(path)) {
				path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".launcher-playerprefs");
			}
			return path;
		}

		private static Dictionary<string, string> Load() {
			Dictionary<string, string> prefs = new Dictionary<string, string>();
			if (File.Exists(FilePath())) {
				foreach (string line in File.ReadAllLines(FilePath())) {
					string[] pair = line.Split('\t');
					prefs[pair[0]] = pair[1];
				}
			}
			return prefs;
		}

		private static void Save(Dictionary<string, string> prefs) {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in prefs) {
				lines.Add(pair.Key + "\t" + pair.Value);
			}
			File.WriteAllLines(FilePath(), lines);
		}
	}
}
