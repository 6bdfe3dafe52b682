/*
 * Loads one numbered preset from an ini file into any object by reflection. Each key in the
 * section named by Index is matched to a public property of the same name and converted according
 * to that property's type. bool, int and short values go through Convert, and strings are decoded
 * with Ini2String. Properties of other types are left unchanged. WritePreset2Ini writes the same
 * section layout.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using IniHandler;

namespace PluginIF {
	public class ReadPreset2Data {
		/// <summary>
		/// The section name, "1" unless one is given.
		/// </summary>
		private string _index = "1";
		private string _filename = "";

		#region Konstruktoren
		public ReadPreset2Data() {
		}
		public ReadPreset2Data(string file) {
			this._filename = file;
		}
		public ReadPreset2Data(string file, string idx) {
			this._filename = file;
			this._index = idx;
		}
		#endregion
		#region Properties
		public string Index {
			get { return _index; }
			set { _index = value; }
		}
		public string FileName {
			get { return _filename; }
			set { _filename = value; }
		}
		#endregion
		#region Methoden
		public void StartRead(object DataClass) {
			FileInfo fi = new FileInfo(_filename);
			// Files under 5 bytes are treated as empty and skipped. FileInfo.Length throws if the
			// file does not exist.
			if (fi.Length < 5) return;
			IniParser ini = new IniParser(_filename);
			string[] secs = ini.EnumSection(Index.ToString());
			string vars = "";							// Setting, was wird geladen
			Type DC = DataClass.GetType();				// Typ der Klass PlugInData
			PropertyInfo[] pi = DC.GetProperties();		// Liste der Eigenschaften aus PlugInData
			IniTools iini = new IniTools();
			foreach (string sec in secs) {				// Zeilen der PluginData-Section
				foreach (PropertyInfo p in pi) {		// Eigenschaftsliste PlugInData
					try {
						if (p.Name == sec) {			// Passt der Eintrag zu einem String aus dem Ini ?
							Type vType = p.PropertyType;
							// For example, the key "Width=12" with an int property Width sets it
							// to 12, and "Width=abc" fails in Convert.
							vars = ini.GetSetting(Index.ToString(), p.Name);		// Lade Einstellung
							if (vType == typeof(bool)) {
								p.SetValue(DataClass, Convert.ToBoolean(vars), null);
							}
							if (vType == typeof(int)) {
								p.SetValue(DataClass, Convert.ToInt32(vars), null);
							}
							if (vType == typeof(short)) {
								p.SetValue(DataClass, Convert.ToInt16(vars), null);
							}
							if (vType == typeof(string)) {
								p.SetValue(DataClass, iini.Ini2String(vars), null);
							}
						}
					} catch {
						continue;
					}
				}
			}
		}
		#endregion
	}
}
