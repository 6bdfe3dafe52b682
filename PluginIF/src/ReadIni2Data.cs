using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace PluginIF {
	/// <summary>
	/// Fills the public properties of any object from the PluginData section, matched by property
	/// name.
	/// </summary>
	public class ReadIni2Data {
		private string _filename = "";
		#region Konstruktoren
		public ReadIni2Data() {
		}
		public ReadIni2Data(string file) {
			this._filename = file;
		}
		#endregion
		#region Properties
		public string FileName {
			get { return _filename; }
			set { _filename = value; }
		}
		#endregion
		#region Methoden
		public void StartRead(object DataClass) {
			FileInfo fi = new FileInfo(_filename);
			// Files shorter than 5 bytes are taken as empty and leave the object unchanged; a
			// missing file makes Length throw.
			if (fi.Length < 5) return;
			IniHandler.IniParser ini = new IniHandler.IniParser(_filename);
			string[] secs = ini.EnumSection("PluginData");
			string vars = "";							// Setting, was wird geladen
			Type DC = DataClass.GetType();				// Typ der Klass PlugInData
			PropertyInfo[] pi = DC.GetProperties();		// Liste der Eigenschaften aus PlugInData
			// Klasse zum De- bzw. Encodieren der Texteinträge
			IniTools iini = new IniTools();
			foreach (string sec in secs) {				// Zeilen der PluginData-Section
				foreach (PropertyInfo p in pi) {		// Eigenschaftsliste PlugInData
					// A value that fails to convert is skipped, so the property keeps its old
					// value.
					try {
						if (p.Name == sec) {			// Passt der Eintrag zu einem String aus dem Ini ?
							Type vType = p.PropertyType;
							vars = ini.GetSetting("PluginData", p.Name);		// Lade Einstellung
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
							// WriteData2Ini joins the items with '#' and writes a '#' inside an
							// item as {{VAL}}.
							if (vType == typeof(string[])) {
								p.SetValue(DataClass, Array.ConvertAll(iini.Ini2String(vars).Split('#'), v => v.Replace("{{VAL}}", "#")), null);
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
