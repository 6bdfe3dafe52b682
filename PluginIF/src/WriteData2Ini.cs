using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using IniHandler;

namespace PluginIF {
	public class WriteData2Ini {
		private String _filename = "";
		
		#region Konstruktoren
		public WriteData2Ini() {
		}
		public WriteData2Ini(string file) {
			this._filename = file;
		}
		#endregion
		#region Properties
		public String FileName {
			get { return _filename; }
			set { _filename = value; }
		}
		#endregion
		public void StartWrite(object DataClass, PluginData CommonData)
		{
			TextWriter efile;
			// Creates the file with one blank line so that the parser has something to open.
			if (!File.Exists(_filename))						// Datei noch nicht vorhanden
			{
				efile = new StreamWriter(_filename);
				efile.WriteLine("");
				efile.Close();
				efile.Dispose();
			}
			// Klasse zum De- bzw. Encodieren der Texteinträge
			IniTools iini = new IniTools();
			IniParser Editor = new IniParser(_filename);
			Type DC = DataClass.GetType();				// Typ der Klass PlugInData
			PropertyInfo[] pi = DC.GetProperties();		// Liste der Eigenschaften aus PlugInData
			string vals = "";							// Inhalt
			foreach (PropertyInfo p in pi) {				// Eigenschaftsliste PlugInData
				Type vType = p.PropertyType;
				try
				{
					if (vType == typeof(string[])) {
						vals = "";
						string[] items = (string[]) p.GetValue(DataClass, null);
						for (int g = 0; g < items.Length; g++) {
							// Joins the elements with '#', and any '#' inside an element becomes
							// {{VAL}}; for example {"a#b","c"} gives "a{{VAL}}b#c".
							vals = vals + items[g].Replace("#", "{{VAL}}") + "#";
						}
						// An empty array leaves vals empty, so there is no trailing '#' to
						// remove.
						if (vals.Length > 0)
							vals = vals.Substring(0, vals.Length - 1);
						Editor.AddSetting("PluginData", p.Name, iini.String2Ini(vals));
					}
					else {
						vals = p.GetValue(DataClass, null).ToString();
						Editor.AddSetting("PluginData", p.Name, iini.String2Ini(vals));
					}
				}
				catch (Exception f)
				{
					MessageBox.Show(f.ToString());
				}
			}
			// Saved once after all properties, so a failed property does not stop the others.
			Editor.SaveSettings();
		}
	}
}
