using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PluginIF {
	/// <summary>
	/// Zeigt eine Hilfedatei (rtf oder txt) in einem eigenen Fenster
	/// </summary>
	public class TextViewer : Form {
		private RichTextBox richTextBox1;
		private string _pluglang = "";
		private string _datafile = "";

		public TextViewer() {
			InitializeComponent();
		}
		#region Properties
		/// <summary>
		/// Language file of the plug-in; its "_help" text is the window title.
		/// </summary>
		public string PlugLang {
			get { return _pluglang; }
			set { _pluglang = value; }
		}
		public string DataFile {
			get { return _datafile; }
			set { _datafile = value; }
		}
		#endregion
		private void TextViewer_Load(object sender, EventArgs e) {
			LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(_pluglang);
			Text = lc.GetMessages("_help");
			lc.Dispose();
			if (!File.Exists(_datafile)) return;
			if (Path.GetExtension(_datafile).ToLower() == ".rtf") richTextBox1.LoadFile(_datafile, RichTextBoxStreamType.RichText);
			else richTextBox1.Text = File.ReadAllText(_datafile);
		}
		private void InitializeComponent() {
			richTextBox1 = new RichTextBox();
			SuspendLayout();
			richTextBox1.Dock = DockStyle.Fill;
			richTextBox1.Name = "richTextBox1";
			richTextBox1.ReadOnly = true;
			ClientSize = new Size(600, 500);
			Controls.Add(richTextBox1);
			Name = "TextViewer";
			StartPosition = FormStartPosition.CenterScreen;
			Load += new EventHandler(TextViewer_Load);
			ResumeLayout(false);
		}
	}
}
