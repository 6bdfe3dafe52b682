/*
 * Opens the download browser and keeps the user's selection: the original and the encrypted file
 * names, as the first entry and as full lists. It also raises or lowers the use counter of a
 * download. Around the counter calls it saves and then restores the process's current directory,
 * so the working directory is the same after the call as before.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ImportDialogs;
using System.IO;

namespace PluginIF {
	/// <summary>
	/// Downloadbrowser
	/// </summary>
	public class OpenDownloadsDialog {
		#region Privat Felder
		private PluginData _pdata;

		private string _filename = "";
		private string _encfilename = "";
		private List<string> _encfilenames = new List<string>();
		private List<string> _filenames = new List<string>();

		#endregion

		#region Konstruktoren
		public OpenDownloadsDialog() {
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
		/// Erhöht den UsedCounter des Downloads um 1
		/// </summary>
		public void IncrementUsedDownload(string download) {
			// Original Verzeichnis merken
			string CurrentDir = Directory.GetCurrentDirectory();
			DlBrowser db = new DlBrowser();
			db.Importpath = _pdata.Path2Downloads;
			// Importpath is set first so that the counter is changed under the plugin's download
			// folder.
			db.IncrementUsedDownloads(download);
			// Verzeichnis zurücksetzen
			Directory.SetCurrentDirectory(CurrentDir);
		}

		/// <summary>
		///  Reduziert den UsedCounter des Downloads um 1
		/// </summary>
		public void DecrementUsedDownload(string download) {
			// Original Verzeichnis merken
			string CurrentDir = Directory.GetCurrentDirectory();
			DlBrowser db = new DlBrowser();
			db.Importpath = _pdata.Path2Downloads;
			db.DecrementUsedDownloads(download);
			// Verzeichnis zurücksetzen
			Directory.SetCurrentDirectory(CurrentDir);
		}
		/// <summary>
		/// Öffnet das Downloadbrowserfenster
		/// </summary>
		public DialogResult ShowDialog() {
			DlBrowser browser = new DlBrowser();
			browser.MultipleSelect = false;
			DialogResult ret = OpenDialog(browser);
			return ret;
		}
		/// <summary>
		/// Öffnet das Downloadbrowserfenster
		/// </summary>
		public DialogResult ShowDialog(bool AllowMultipleSelect) {
			DlBrowser browser = new DlBrowser();
			browser.MultipleSelect = AllowMultipleSelect;
			DialogResult ret = OpenDialog(browser);
			return ret;
		}
		/// <summary>
		/// Einstellungen sichern und öffnen
		/// </summary>
		/// <param name="browser">Klasse mit dem Downloadbrowser</param>
		private DialogResult OpenDialog(DlBrowser browser) {
			browser.Importpath = _pdata.Path2Downloads;
			browser.LanguageFile = _pdata.EditorLang;
			browser.ImageBrowserSetupFile = _pdata.DlBrowserSetupFile;	// Import-/Bearbeiten-/Browser-Einstellungen
			browser.ImageImportSetupFile = _pdata.DlImportSetupFile;	// Import-/Bearbeiten-Einstellungen
			// FileName is reset before every dialog, so it stays "" unless the browser returns
			// "ok". EncFileName and the lists keep their earlier values in that case.
			_filename = "";
			DialogResult dr = browser.ShowDialog();
			// On "ok" at least one selected entry is expected, because index 0 is read. The lists
			// are taken over from the browser as they are, so the browser's lists and these
			// properties are the same objects.
			if (browser.Ret == "ok") {
				_filename = browser.FileNameOrg[0];
				_encfilename = browser.FileNameEncrypt[0];
				_filenames = browser.FileNameOrg;
				_encfilenames = browser.FileNameEncrypt;
			}
			// The browser's ShowDialog result is returned as it is; it does not depend on Ret.
			return dr;
		}
		#endregion
	}
}
