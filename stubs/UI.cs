// Stands in for Unity's UI so that the scripts run outside the engine: a label.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text { get; set; } = "";
		public int resizeTextMaxSize { get; set; }
	}
}
