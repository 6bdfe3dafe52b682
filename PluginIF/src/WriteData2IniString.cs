using System;
using System.Reflection;
using System.Windows.Forms;

namespace PluginIF {
	public class WriteData2IniString {
		#region Konstruktoren
		public WriteData2IniString() {
		}
		#endregion
	
		#region Methoden
		/// <summary>
		/// Builds "Name=value" lines in memory without writing to a file; CommonData is not used.
		/// </summary>
		public string StartWrite(object DataClass, PluginData CommonData) {
			string ret = "";
			// Klasse zum De- bzw. Encodieren der Texteinträge
			IniTools iini = new IniTools();
			Type DC = DataClass.GetType();				// Typ der Klass PlugInData
			PropertyInfo[] pi = DC.GetProperties();		// Liste der Eigenschaften aus PlugInData
			string vals = "";							// Inhalt
			foreach (PropertyInfo p in pi) {				// Eigenschaftsliste PlugInData
				Type vType = p.PropertyType;
				try {
					// A null property value throws here and is shown in a message box, then
					// skipped.
					vals = p.GetValue(DataClass, null).ToString();
					ret = ret + p.Name + "=" + iini.String2Ini(vals) + Environment.NewLine;
				} catch (Exception f) {
					MessageBox.Show(f.ToString());
				}
			}
			return ret;
		}
		#endregion

	}
}
