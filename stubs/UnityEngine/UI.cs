// Stand-in for Unity's engine: the UI components that the scripts read and write. Nothing is drawn.

namespace UnityEngine.EventSystems
{
	/// <summary>Base of the UI components; a GameObject that holds one has a RectTransform.</summary>
	public abstract class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
	public class Text : EventSystems.UIBehaviour
	{
		const float lineHeight = 20;
		public string text = "";
		/// <summary>The height that the text needs: one line height for each line.</summary>
		public float preferredHeight => string.IsNullOrEmpty(text) ? 0 : text.Split('\n').Length * lineHeight;
	}

	public class InputField : EventSystems.UIBehaviour
	{
		public string text = "";
	}

	public class Toggle : EventSystems.UIBehaviour
	{
		public bool isOn;
	}

	public class Button : EventSystems.UIBehaviour { }

	public class Image : EventSystems.UIBehaviour
	{
		public Color color = new Color(1, 1, 1, 1);
	}
}
