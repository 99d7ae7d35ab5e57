// A plain stand-in for the Unity engine's UI Text, not the engine's own: it holds the text and draws nothing.
namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}
