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
		/// Default pipe-separated link record with empty fields.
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
		/// <summary>
		/// Returns OK only when the dialog reports "ok"; LinkData is updated only in that case.
		/// </summary>
		public DialogResult ShowDialog() {
			Linkedit xx = new Linkedit();
			DialogResult ret = OpenDialog(xx);
			return ret;
		}


		private DialogResult OpenDialog(Linkedit xx) {
			xx.LangFile = _pdata.EditorLang;
			// The image setup entries are given the download setup files, the same values as the
			// two lines below.
			xx.ImageBrowserSetupFile = _pdata.DlBrowserSetupFile;
			xx.ImageImportSetupFile = _pdata.DlImportSetupFile;
			xx.DlBrowserSetupFile = _pdata.DlBrowserSetupFile;
			xx.DlImportSetupFile = _pdata.DlImportSetupFile;
			xx.Path2Downloads = _pdata.Path2Downloads;
			xx.Path2Images = _pdata.Path2Images;
			xx.Path2Paragraphs = _pdata.Path2Paragraphs;
			xx.PageStructure = _pdata.PageStructure;
			xx.LinkText = _linkdata;
			// An empty link text is replaced by an empty record so that the dialog always gets its
			// field separators.
			if (xx.LinkText == "") xx.LinkText = "|||||||||||||||||||";
			DialogResult dr = DialogResult.Cancel;
			((Form) xx).ShowDialog();
			if (xx.Ret == "ok") {
				_linkdata = xx.LinkText;
				dr = DialogResult.OK;
			}
			return dr;
		}
		#endregion
	}
}
