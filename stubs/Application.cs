// Stands in for Unity's engine so that the scripts run outside it: the system's language, scene loading and the log.
using System;
using System.Globalization;
using System.Linq;

namespace UnityEngine {

	public enum SystemLanguage {
		Arabic, Bulgarian, Catalan, Chinese, ChineseSimplified, ChineseTraditional, Danish, Dutch, English,
		French, German, Italian, Portuguese, Romanian, Russian, Spanish, Unknown
	}

	public static class Application {

		public static string loadedLevelName { get; private set; } = "";

		// The neutral language of CurrentUICulture (from LANG), by its English name: "Chinese (Simplified)" is ChineseSimplified.
		public static SystemLanguage systemLanguage {
			get {
				CultureInfo culture = CultureInfo.CurrentUICulture;
				string name = new string((culture.IsNeutralCulture ? culture : culture.Parent).EnglishName.Where(char.IsLetter).ToArray());
				return Enum.TryParse(name, out SystemLanguage language) ? language : SystemLanguage.Unknown;
			}
		}

		// Loading a scene drops the current one's objects.
		public static void LoadLevel(string name) {
			Debug.Log("Loading scene " + name);
			loadedLevelName = name;
			// All objects are dropped at once, but Unity drops them only when the frame ends.
			GameObject.UnloadScene();
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}
