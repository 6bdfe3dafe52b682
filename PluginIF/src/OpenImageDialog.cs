/*
 * Opens the image browser and keeps the user's selection: the original and the encrypted file
 * names, as the first entry and as full lists. It also raises or lowers an image's use counter. It
 * mirrors the download dialog, but the counter calls run only for a path that exists. The
 * process's current directory is saved before those calls and restored after them.
 */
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
			// File.Exists resolves a relative path against the current directory, so this check
			// depends on the working directory at the time of the call.
			if (File.Exists(img)) {
				// Original Verzeichnis merken
				string CurrentDir = Directory.GetCurrentDirectory();
				// Importpath is set first so that the counter is changed under the plugin's image
				// folder.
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
			ImageBrowser browser = new ImageBrowser();
			browser.MultipleSelect = false;
			DialogResult ret = OpenDialog(browser);
			return ret;
		}
		/// <summary>
		/// Öffnet das Bilderbrowserfenster
		/// </summary>
		public DialogResult ShowDialog(bool AllowMultipleSelect) {
			ImageBrowser browser = new ImageBrowser();
			browser.MultipleSelect = AllowMultipleSelect;
			DialogResult ret = OpenDialog(browser);
			return ret;
		}
		/// <summary>
		/// Einstellungen sichern und öffnen
		/// </summary>
		/// <param name="browser">Klasse mit dem Bildbrowser</param>
		private DialogResult OpenDialog(ImageBrowser browser) {
			browser.Importpath = _pdata.Path2Images;
			browser.LanguageFile = _pdata.EditorLang;
			browser.ImageBrowserSetupFile = _pdata.ImageBrowserSetupFile;	// Import-/Bearbeiten-/Bilderbrowser-Einstellungen
			browser.ImageImportSetupFile = _pdata.ImageImportSetupFile;	// Import-/Bearbeiten-Einstellungen
			// FileName is reset before every dialog, so it stays "" unless the browser returns
			// "ok". EncFileName and the lists keep their earlier values in that case.
			_filename = "";
			DialogResult dr = browser.ShowDialog();
			// On "ok" at least one selected entry is expected, because index 0 is read. The lists
			// are taken over from the browser as they are, so they are the same objects as the
			// browser's.
			if (browser.Ret == "ok") {
				_filename = browser.FileNameOrg[0];
				_encfilename = browser.FileNameEncrypt[0];
				_filenames = browser.FileNameOrg;
				_encfilenames = browser.FileNameEncrypt;
			}
			return dr;
		}
		#endregion
	}
}
