// Stand-in for the SimpleJSON library (not served by a registry): a JSON tree whose missing
// members compare equal to null and come into being when assigned. Parsing is handed to
// System.Text.Json; files hold JSON text.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace SimpleJSON {
	public static class JSON {
		public static JSONNode Parse(string json) => JSONNode.Parse(json);
	}

	public class JSONNode {
		enum Kind { Object, Array, String, Number, Bool, Null, Missing }
		Kind kind;
		string value = string.Empty;
		readonly List<JSONNode> items = new List<JSONNode>();
		readonly List<string> keys = new List<string>();
		// where a missing node goes when it is assigned: parent and key (null key appends)
		JSONNode parent;
		string parentKey;

		JSONNode(Kind kind) { this.kind = kind; }
		static JSONNode Missing(JSONNode parent, string key) => new JSONNode(Kind.Missing) { parent = parent, parentKey = key };
		static JSONNode Text(string s) => new JSONNode(Kind.String) { value = s };

		public static JSONNode Parse(string json) {
			try {
				using (JsonDocument doc = JsonDocument.Parse(json))
					return From(doc.RootElement);
			} catch (JsonException) {
				return new JSONNode(Kind.Object);
			}
		}
		static JSONNode From(JsonElement e) {
			switch (e.ValueKind) {
				case JsonValueKind.Object:
					var o = new JSONNode(Kind.Object);
					foreach (JsonProperty p in e.EnumerateObject()) o.Put(p.Name, From(p.Value));
					return o;
				case JsonValueKind.Array:
					var a = new JSONNode(Kind.Array);
					foreach (JsonElement i in e.EnumerateArray()) a.items.Add(From(i));
					return a;
				case JsonValueKind.String: return Text(e.GetString());
				case JsonValueKind.Number: return new JSONNode(Kind.Number) { value = e.GetRawText() };
				case JsonValueKind.True:
				case JsonValueKind.False: return new JSONNode(Kind.Bool) { value = e.GetRawText() };
				default: return new JSONNode(Kind.Null);
			}
		}
		public static JSONNode LoadFromFile(string path) => Parse(File.ReadAllText(path));
		public void SaveToFile(string path) => File.WriteAllText(path, ToString());

		void Put(string key, JSONNode node) {
			int i = keys.IndexOf(key);
			if (i >= 0) items[i] = node; else { keys.Add(key); items.Add(node); }
		}
		/// <summary>A missing node becomes an object or array in its parent when something is put in it.</summary>
		JSONNode Become(Kind k) {
			if (kind == Kind.Missing) {
				kind = k;
				parent.Add(parentKey, this);
				parent = null;
			}
			return this;
		}
		void Add(string key, JSONNode node) {
			Become(key == null ? Kind.Array : Kind.Object);
			if (kind == Kind.Array) items.Add(node); else Put(key ?? items.Count.ToString(), node);
		}

		public JSONNode this[string key] {
			get {
				int i = kind == Kind.Object ? keys.IndexOf(key) : -1;
				return i >= 0 ? items[i] : Missing(this, key);
			}
			set => Add(key, value ?? new JSONNode(Kind.Null));
		}
		public JSONNode this[int index] {
			get => index >= 0 && index < items.Count && kind != Kind.Missing ? items[index] : Missing(this, null);
			set {
				if (index >= 0 && index < items.Count) items[index] = value; else Add(null, value);
			}
		}
		public int Count => kind == Kind.Object || kind == Kind.Array ? items.Count : 0;
		public string Value {
			get => kind == Kind.Object || kind == Kind.Array || kind == Kind.Missing || kind == Kind.Null ? string.Empty : value;
			set => Assign(Kind.String, value);
		}
		public int AsInt {
			get => double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? (int)d : 0;
			set => Assign(Kind.Number, value.ToString(CultureInfo.InvariantCulture));
		}
		void Assign(Kind k, string v) {
			if (kind == Kind.Missing) {
				JSONNode p = parent;
				string key = parentKey;
				kind = k;
				value = v;
				parent = null;
				p.Add(key, this);
			} else { kind = k; value = v; items.Clear(); keys.Clear(); }
		}
		public JSONNode Remove(int index) {
			if (index < 0 || index >= items.Count) return null;
			JSONNode n = items[index];
			items.RemoveAt(index);
			if (kind == Kind.Object) keys.RemoveAt(index);
			return n;
		}
		public JSONNode Remove(string key) {
			int i = keys.IndexOf(key);
			return i < 0 ? null : Remove(i);
		}

		bool IsNull => kind == Kind.Missing || kind == Kind.Null;
		public static implicit operator JSONNode(string s) => s == null ? null : Text(s);
		public static implicit operator string(JSONNode n) => n == null ? null : n.Value;
		public static bool operator ==(JSONNode a, object b) {
			if (ReferenceEquals(a, b)) return true;
			bool aNull = a is null || a.IsNull, bNull = b is null || (b is JSONNode n && n.IsNull);
			if (aNull || bNull) return aNull && bNull;
			return a.Equals(b);
		}
		public static bool operator !=(JSONNode a, object b) => !(a == b);
		/// <summary>
		/// Only a string node equals a matching string, and every other node equals only itself, so
		/// two string nodes with the same text are unequal here. In SimpleJSON, such nodes are
		/// equal, and a number node also equals a matching number.
		/// </summary>
		public override bool Equals(object o) => ReferenceEquals(this, o) || (kind == Kind.String && o is string s && s == value);
		public override int GetHashCode() => base.GetHashCode();

		public override string ToString() {
			var sb = new StringBuilder();
			Write(sb);
			return sb.ToString();
		}
		void Write(StringBuilder sb) {
			switch (kind) {
				case Kind.Object:
					sb.Append('{');
					for (int i = 0; i < items.Count; i++) {
						if (i > 0) sb.Append(',');
						sb.Append(JsonSerializer.Serialize(keys[i])).Append(':');
						items[i].Write(sb);
					}
					sb.Append('}');
					break;
				case Kind.Array:
					sb.Append('[');
					for (int i = 0; i < items.Count; i++) {
						if (i > 0) sb.Append(',');
						items[i].Write(sb);
					}
					sb.Append(']');
					break;
				case Kind.String: sb.Append(JsonSerializer.Serialize(value)); break;
				case Kind.Number:
				case Kind.Bool: sb.Append(value); break;
				default: sb.Append("null"); break;
			}
		}
	}
}
