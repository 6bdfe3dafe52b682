/*
 * Encodes and decodes text for ini values by swapping '=', double quotes and single quotes for
 * {{...}} markers and back. Decoding also turns {{BACKSLASH}} into a backslash.
 */
using System;

namespace PluginIF {
	public class IniTools {
		#region Konstruktoren
		public IniTools() {
		}
		#endregion

		#region Methoden
		public string String2Ini(string s) {
			s = s.Replace("=", "{{EQUAL}}");
			s = s.Replace("\"", "{{QUOTE}}");
			s = s.Replace("'", "{{SQUOTE}}");
			return s;
		}
		public string Ini2String(string s) {
			s = s.Replace("{{EQUAL}}", "=");
			s = s.Replace("{{QUOTE}}", "\"");
			s = s.Replace("{{SQUOTE}}", "'");
			s = s.Replace("{{BACKSLASH}}", "\\");
			return s;
		}
		#endregion
	}
}
