/*
 * Wraps the Linkedit dialog. It passes the plugin's paths, setup files and page structure to the
 * dialog along with the current link text. LinkData is replaced only when the dialog reports "ok".
 */
using System.Windows.Forms;
using Links;

namespace PluginIF {
	/// <summary>
	/// Editor für Links und Grafiken
	/// </summary>
	public class LinkEditor {
		#region Privat Felder
		private PluginData _pdata;
		/// <summary>
		/// Pipe-separated link fields, all empty by default.
		/// </summary>
		private string _linkdata = "|||||||||||||||||||||";
		
		#endregion

		#region Konstruktoren
		public LinkEditor() {
		}
		#endregion

		#region Properties
		public PluginData PData {
			get { return _pdata; }
			set { _pdata = value; }
		}
		public string LinkData {
			get { return _linkdata; }
			set { _linkdata = value; }
		}
		#endregion

		#region Methoden
		public DialogResult ShowDialog() {
			Linkedit dialog = new Linkedit();
			DialogResult ret = OpenDialog(dialog);
			return ret;
		}


		private DialogResult OpenDialog(Linkedit dialog) {
			dialog.LangFile = _pdata.EditorLang;
			dialog.ImageBrowserSetupFile = _pdata.ImageBrowserSetupFile;
			dialog.ImageImportSetupFile = _pdata.ImageImportSetupFile;
			dialog.DlBrowserSetupFile = _pdata.DlBrowserSetupFile;
			dialog.DlImportSetupFile = _pdata.DlImportSetupFile;
			dialog.Path2Downloads = _pdata.Path2Downloads;
			dialog.Path2Images = _pdata.Path2Images;
			dialog.Path2Paragraphs = _pdata.Path2Paragraphs;
			dialog.PageStructure = _pdata.PageStructure;
			dialog.LinkText = _linkdata;
			// An empty link text is replaced by a string of pipes only, so the dialog always
			// receives pipe-separated fields.
			if (dialog.LinkText == "") dialog.LinkText = "|||||||||||||||||||";
			DialogResult dr = DialogResult.Cancel;
			dialog.ShowDialog();
			// The dialog's own return value is ignored, and only the Ret string decides the
			// outcome. Any other value gives Cancel and leaves LinkData as it was.
			if (dialog.Ret == "ok") {
				_linkdata = dialog.LinkText;
				dr = DialogResult.OK;
			}
			return dr;
		}
		#endregion
	}
}
