// Stands in for Unity's engine so that the scripts run outside it: settings that persist in one plain text file
// (PlayerPrefs.txt beside the running program, a line "key<TAB>value" a setting).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class PlayerPrefs {

		static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static readonly Dictionary<string, string> settings = File.Exists(file)
			? File.ReadAllLines(file).Select(line => line.Split('\t', 2)).ToDictionary(pair => pair[0], pair => pair[1])
			: new Dictionary<string, string>();

		public static string GetString(string key) {
			return settings.TryGetValue(key, out string value) ? value : "";
		}

		public static void SetString(string key, string value) {
			settings[key] = value;
			// This writes at once, but Unity writes only on Save or quit.
			Save();
		}

		public static void DeleteAll() {
			settings.Clear();
			Save();
		}

		static void Save() {
			File.WriteAllLines(file, settings.Select(setting => setting.Key + "\t" + setting.Value));
		}
	}
}
