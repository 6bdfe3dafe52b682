/*
 * Saves every public property of an object into the ini section named by Index, one key per
 * property name. Each value is its ToString() text, encoded with String2Ini. All settings are
 * written in a single SaveSettings call at the end. ReadPreset2Data reads this layout back.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using IniHandler;

namespace PluginIF {
	public class WritePreset2Ini {
		private string _filename = "";
		/// <summary>
		/// The section name; it must be set through the constructor or the property before
		/// StartWrite is called.
		/// </summary>
		private string _index = "";
		#region Konstruktoren
		public WritePreset2Ini() {
		}
		public WritePreset2Ini(string file) {
			this._filename = file;
		}
		public WritePreset2Ini(string file, string idx) {
			this._filename = file;
			this._index = idx;
		}
		#endregion
		#region Properties
		public string FileName {
			get { return _filename; }
			set { _filename = value; }
		}
		public string Index {
			get { return _index; }
			set { _index = value; }
		}
		#endregion
		#region Methoden
		public void StartWrite(object DataClass, PluginData CommonData) {
			// Klasse zum De- bzw. Encodieren der Texteinträge
			IniTools iini = new IniTools();
			IniParser Editor = new IniParser(_filename);
			Type DC = DataClass.GetType();				// Typ der Klass PlugInData
			PropertyInfo[] pi = DC.GetProperties();		// Liste der Eigenschaften aus PlugInData
			string vals = "";							// Inhalt
			foreach (PropertyInfo p in pi) {				// Eigenschaftsliste PlugInData
				Type vType = p.PropertyType;
				try {
					// A null property value throws here. The error is shown in a message box and
					// that property is skipped.
					vals = p.GetValue(DataClass, null).ToString();
					Editor.AddSetting(Index.ToString(), p.Name, iini.String2Ini(vals));
				} catch (Exception f) {
					MessageBox.Show(f.ToString());
				}
			}
			// Settings are added in memory first and only reach the file here.
			Editor.SaveSettings();
		}
		#endregion
	}
}
