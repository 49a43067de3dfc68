// Replacement for the I2 Localization manager (I2.Loc): reads the game's terms file (Terms.txt, shipped with the
// game beside its assembly), one "term=text" a line, and answers each term's text.
using System;
using System.Collections.Generic;
using System.IO;

namespace I2.Loc {
	public static class LocalizationManager {
		static Dictionary<string, string> terms;

		public static string GetTermTranslation(string term) {
			if (terms == null) {
				terms = new Dictionary<string, string>();
				foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Terms.txt"))) {
					int split = line.IndexOf('=');
					if (split > 0) terms[line.Substring(0, split)] = line.Substring(split + 1).Replace("\\n", "\n");
				}
			}
			string text;
			return terms.TryGetValue(term, out text) ? text : term;
		}
	}
}
