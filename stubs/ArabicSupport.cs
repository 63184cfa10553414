// Stand-in for the ArabicSupport asset (not served by a registry): shapes Arabic text for a
// renderer that draws left to right. The contextual forms are read from Unicode's Arabic
// Presentation Forms-B block (U+FE70..U+FEFC) through its compatibility decompositions.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ArabicSupport {
	public static class ArabicFixer {
		// letter -> forms: isolated, final, initial, medial (two-form letters join on one side only)
		static readonly Dictionary<string, char[]> forms = Forms();

		static Dictionary<string, char[]> Forms() {
			var map = new Dictionary<string, char[]>();
			var groups = new List<(string key, List<char> chars)>();
			for (char c = '\uFE80'; c <= '\uFEFC'; c++) {
				string key = c.ToString().Normalize(NormalizationForm.FormKC);
				if (groups.Count > 0 && groups[^1].key == key) groups[^1].chars.Add(c);
				else groups.Add((key, new List<char> { c }));
			}
			foreach (var g in groups) map[g.key] = g.chars.ToArray();
			return map;
		}
		static bool IsTashkeel(char c) => c >= '\u064B' && c <= '\u065F' || c == '\u0670';
		static bool IsArabic(char c) => c >= '\u0600' && c <= '\u06FF' || c >= '\uFE70' && c <= '\uFEFF';
		static bool Joins(string letter) => letter != null && forms.TryGetValue(letter, out char[] f) && f.Length == 4;

		public static string Fix(string str, bool showTashkeel, bool useHinduNumbers) {
			if (str == null || !str.Any(IsArabic)) return str;
			return string.Join("\n", str.Split('\n').Select(line => FixLine(line, showTashkeel, useHinduNumbers)));
		}

		static string FixLine(string line, bool showTashkeel, bool hindu) {
			// letters in logical order, each possibly a lam-alef pair
			var units = new List<string>();
			foreach (char c in line) {
				if (IsTashkeel(c)) { if (showTashkeel) units.Add(c.ToString()); continue; }
				string s = c.ToString();
				if (units.Count > 0 && units[^1] == "\u0644" && "\u0622\u0623\u0625\u0627".IndexOf(c) >= 0) units[^1] += s;
				else units.Add(hindu && c >= '0' && c <= '9' ? ((char)('\u0660' + c - '0')).ToString() : s);
			}
			var shaped = new List<string>();
			for (int i = 0; i < units.Count; i++) {
				if (!forms.TryGetValue(units[i], out char[] f)) { shaped.Add(units[i]); continue; }
				string prev = Neighbour(units, i, -1), next = Neighbour(units, i, 1);
				bool joinPrev = Joins(prev), joinNext = f.Length == 4 && next != null && forms.ContainsKey(next);
				int form = joinPrev && joinNext ? 3 : joinPrev ? 1 : joinNext ? 2 : 0;
				shaped.Add(f[form < f.Length ? form : 0].ToString());
			}
			// reverse for left-to-right drawing, keeping runs of other scripts and digits in order
			var output = new StringBuilder();
			var run = new List<string>();
			for (int i = shaped.Count - 1; i >= 0; i--) {
				bool rtl = shaped[i].Any(c => IsArabic(c) && (c < '\u0660' || c > '\u0669')) || shaped[i] == " ";
				if (!rtl) { run.Insert(0, shaped[i]); continue; }
				output.Append(string.Concat(run)); run.Clear();
				output.Append(shaped[i]);
			}
			output.Append(string.Concat(run));
			return output.ToString();
		}
		static string Neighbour(List<string> units, int i, int step) {
			int j = i + step;
			return j >= 0 && j < units.Count ? units[j] : null;
		}
	}
}
