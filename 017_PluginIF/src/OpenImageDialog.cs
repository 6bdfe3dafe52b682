using System.Collections.Generic;
using System.Windows.Forms;
using ImportDialogs;
using System.IO;

namespace PluginIF {
	/// <summary>
	/// Grafikeditor
	/// </summary>
	public class OpenImageDialog {
		#region Privat Felder
		private PluginData _pdata;
		
		
		private string _filename = "";
		private string _encfilename = "";
		private List<string> _encfilenames = new List<string>();
		private List<string> _filenames = new List<string>();


		#endregion

		#region Konstruktoren
		public OpenImageDialog() {
		}
		#endregion

		#region Properties
		public string FileName {
			get { return _filename; }
			set { _filename = value; }
		}
		public string EncFileName {
			get { return _encfilename; }
			set { _encfilename = value; }
		}
		public List<string> EncFileNames {
			get { return _encfilenames; }
			set { _encfilenames = value; }
		}
		public List<string> FileNames {
			get { return _filenames; }
			set { _filenames = value; }
		}
		public PluginData PData {
			get { return _pdata; }
			set { _pdata = value; }
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Erhöht den UsedCounter des Bildes um 1
		/// </summary>
		public void IncrementUsedImage(string img) {
			// Files that do not exist are ignored, so their counter is left as it is.
			if (File.Exists(img)) {
				// Original Verzeichnis merken
				string CurrentDir = Directory.GetCurrentDirectory();
				ImageBrowser ib = new ImageBrowser();
				ib.Importpath = _pdata.Path2Images;
				ib.IncrementUsedImage(img);
				// Verzeichnis zurücksetzen
				Directory.SetCurrentDirectory(CurrentDir);
			}
		}
		/// <summary>
		///  Reduziert den UsedCounter des Bildes um 1
		/// </summary>
		public void DecrementUsedImage(string img) {
			if (File.Exists(img)) {
				// Original Verzeichnis merken
				string CurrentDir = Directory.GetCurrentDirectory();
				ImageBrowser ib = new ImageBrowser();
				ib.Importpath = _pdata.Path2Images;
				ib.DecrementUsedImage(img);
				// Verzeichnis zurücksetzen
				Directory.SetCurrentDirectory(CurrentDir);
			}
		}
		/// <summary>
		/// Öffnet das Bildbrowserfenster
		/// </summary>
		public DialogResult ShowDialog() {
			ImageBrowser xx = new ImageBrowser();
			// Single selection, so FileName and EncFileName hold the only choice.
			xx.MultipleSelect = false;
			DialogResult ret = OpenDialog(xx);
			return ret;
		}
		/// <summary>
		/// Öffnet das Bilderbrowserfenster
		/// </summary>
		public DialogResult ShowDialog(bool AllowMultipleSelect) {
			ImageBrowser xx = new ImageBrowser();
			xx.MultipleSelect = AllowMultipleSelect;
			DialogResult ret = OpenDialog(xx);
			return ret;
		}
		/// <summary>
		/// Einstellungen sichern und öffnen
		/// </summary>
		/// <param name="xx">Klasse mit dem Bildbrowser</param>
		private DialogResult OpenDialog(ImageBrowser xx) {
			xx.Importpath = _pdata.Path2Images;
			xx.LanguageFile = _pdata.EditorLang;
			xx.ImageBrowserSetupFile = _pdata.ImageBrowserSetupFile;	// Import-/Bearbeiten-/Bilderbrowser-Einstellungen
			xx.ImageImportSetupFile = _pdata.ImageImportSetupFile;	// Import-/Bearbeiten-Einstellungen
			// Cleared before showing, so an empty FileName after a cancel means nothing was
			// chosen.
			_filename = "";
			// The form's own result is returned, while the fields are filled only when Ret is
			// "ok".
			DialogResult dr = ((Form) xx).ShowDialog();
			if (xx.Ret == "ok") {
				// Reads element 0, so an "ok" with an empty list would throw.
				_filename = xx.FileNameOrg[0];
				_encfilename = xx.FileNameEncrypt[0];
				// The lists are stored as the browser returns them and are not copied.
				_filenames = (List<string>) xx.FileNameOrg;
				_encfilenames = (List<string>) xx.FileNameEncrypt;
			}
			return dr;
		}
		#endregion
	}
}
