// Stand-in for the Unity engine's UI: texts, images, buttons, input fields and shadows, as
// state only. Text sizes are estimated from the text and font size.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.Events {
	public delegate void UnityAction();

	public class UnityEvent {
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void RemoveAllListeners() => listeners.Clear();
		public int listenerCount => listeners.Count;
		public void Invoke() {
			foreach (UnityAction a in listeners.ToList()) a();
		}
	}
}

namespace UnityEngine {
	public class CanvasRenderer : Component { }
}

namespace UnityEngine.UI {
	public class Graphic : Behaviour {
		public Color color = Color.white;
	}

	public class Text : Graphic {
		public string text = string.Empty;
		public int fontSize = 14;
		public FontStyle fontStyle;
		public float lineSpacing = 1f;
		string[] Lines => (text ?? string.Empty).Split('\n');
		public float preferredWidth => Lines.Max(l => l.Length) * fontSize * 0.5f;
		public float preferredHeight => Lines.Length * fontSize * 1.2f * lineSpacing;
	}

	public class Image : Graphic {
		public Sprite sprite;
	}

	public class Shadow : Behaviour {
		public Color effectColor = Color.black;
		public Vector2 effectDistance = new Vector2(1, -1);
	}

	public class Button : Behaviour {
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
		internal override Component Copy() {
			var b = (Button)base.Copy();
			// The copy gets no listeners here; Unity's Instantiate keeps the listeners saved with
			// the object.
			b.onClick = new ButtonClickedEvent();
			return b;
		}
	}

	public class InputField : Behaviour {
		public string text = string.Empty;
	}
}
