// Stand-in for the Unity engine: what a scene file would hold for references that a scene
// builder leaves unassigned. Blank objects only; no art.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine {
	public static class Placeholders {
		static readonly Assembly engine = typeof(Object).Assembly;

		internal static void Fill(MonoBehaviour mb, bool persistent) {
			foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
				if (f.GetValue(mb) != null) continue;
				Type t = f.FieldType;
				object value = null;
				if (t == typeof(Sprite[])) value = Enumerable.Range(0, 42).Select(i => new Sprite { name = f.Name + "_" + i }).ToArray();
				else if (t.IsArray && t.GetArrayRank() == 1 && typeof(Object).IsAssignableFrom(t.GetElementType())) value = Array.CreateInstance(t.GetElementType(), 0);
				else if (t == typeof(Sprite)) value = new Sprite { name = f.Name };
				else if (typeof(Texture).IsAssignableFrom(t)) value = new Texture2D(2, 2) { name = f.Name };
				else if (t == typeof(AudioClip)) value = new AudioClip { name = f.Name };
				else if (t == typeof(TextAsset)) value = new TextAsset(string.Empty) { name = f.Name };
				else if (t == typeof(GameObject)) value = Blank(f.Name, null, persistent);
				else if (typeof(Component).IsAssignableFrom(t))
					value = t.Assembly == engine ? Blank(f.Name, t, persistent).GetComponent(t) : Engine.FindAll<Component>().FirstOrDefault(t.IsInstanceOfType);
				if (value != null) f.SetValue(mb, value);
			}
		}

		/// <summary>A GameObject named after the field, with the usual UI parts and five children like it.</summary>
		public static GameObject Blank(string name, Type own = null, bool persistent = false) {
			GameObject go = Node(name, own);
			for (int i = 0; i < 5; i++) Node(name + "_" + i, own).transform.SetParent(go.transform, false);
			go.persistent = persistent;
			return go;
		}
		static GameObject Node(string name, Type own) {
			var go = new GameObject(name, typeof(RectTransform), typeof(Image), typeof(Text), typeof(Button), typeof(Shadow));
			if (own != null && go.GetComponent(own) == null) go.AddComponent(own);
			return go;
		}
	}
}
