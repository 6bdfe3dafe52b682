/*
 * Shows a link record in a multiline box, one '|' field per line, with texts from the language
 * file. On OK the lines are written back over the fields by position into LinkText. Cancel closes
 * through DialogResult.Cancel and leaves LinkText and Ret as they were.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pages;

namespace Links {
	/// <summary>
	/// Edits a link record, the fields of LinkText joined by '|', one field per line. Ret is "ok"
	/// when the dialog was closed with OK; LinkText then holds the edited record with as many
	/// fields as before.
	/// </summary>
	public class Linkedit : Form {
		private TextBox textBox1;
		private Button button1;
		private Button button2;
		private string _ret = "cancel";
		private string _linktext = "";
		private string _langfile = "";
		private string _imagebrowsersetupfile = "";
		private string _imageimportsetupfile = "";
		private string _dlbrowsersetupfile = "";
		private string _dlimportsetupfile = "";
		private string _path2downloads = "";
		private string _path2images = "";
		private string _path2paragraphs = "";
		private Dictionary<string, Page> _pagestructure = new Dictionary<string, Page>();

		public Linkedit() {
			InitializeComponent();
		}
		#region Properties
		public string Ret { get { return _ret; } }
		public string LinkText { get { return _linktext; } set { _linktext = value; } }
		public string LangFile { get { return _langfile; } set { _langfile = value; } }
		public string ImageBrowserSetupFile { get { return _imagebrowsersetupfile; } set { _imagebrowsersetupfile = value; } }
		public string ImageImportSetupFile { get { return _imageimportsetupfile; } set { _imageimportsetupfile = value; } }
		public string DlBrowserSetupFile { get { return _dlbrowsersetupfile; } set { _dlbrowsersetupfile = value; } }
		public string DlImportSetupFile { get { return _dlimportsetupfile; } set { _dlimportsetupfile = value; } }
		public string Path2Downloads { get { return _path2downloads; } set { _path2downloads = value; } }
		public string Path2Images { get { return _path2images; } set { _path2images = value; } }
		public string Path2Paragraphs { get { return _path2paragraphs; } set { _path2paragraphs = value; } }
		public Dictionary<string, Page> PageStructure { get { return _pagestructure; } set { _pagestructure = value; } }
		#endregion
		private void Linkedit_Load(object sender, EventArgs e) {
			// LangFile is used as given, with no fallback file.
			LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(_langfile);
			Text = lc.GetMessages("_link");
			button1.Text = lc.GetMessages("_ok");
			button2.Text = lc.GetMessages("_cancel");
			lc.Dispose();
			// The box is filled here at load, so LinkText must be set before the form is shown.
			textBox1.Lines = _linktext.Split('|');
		}
		/// <summary>
		/// The field count comes from the old LinkText, not from the box: extra lines are dropped
		/// and missing lines keep their old field. For example, "a|b|c" edited to the lines x and y
		/// gives "x|y|c".
		/// </summary>
		private void button1_Click(object sender, EventArgs e) {
			string[] fields = _linktext.Split('|');
			string[] lines = textBox1.Lines;
			// A '|' typed into a field would add a field, so it is left out.
			for (int i = 0; i < fields.Length && i < lines.Length; i++) fields[i] = lines[i].Replace("|", "");
			_linktext = string.Join("|", fields);
			// Ret becomes "ok" only here; closing any other way leaves "cancel".
			_ret = "ok";
			Close();
		}
		private void InitializeComponent() {
			textBox1 = new TextBox();
			button1 = new Button();
			button2 = new Button();
			SuspendLayout();
			textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			textBox1.Location = new Point(8, 8);
			textBox1.Multiline = true;
			textBox1.Name = "textBox1";
			textBox1.ScrollBars = ScrollBars.Vertical;
			textBox1.Size = new Size(384, 320);
			button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			button1.Location = new Point(186, 338);
			button1.Name = "button1";
			button1.Size = new Size(100, 25);
			button1.Click += new EventHandler(button1_Click);
			button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			button2.DialogResult = DialogResult.Cancel;
			button2.Location = new Point(292, 338);
			button2.Name = "button2";
			button2.Size = new Size(100, 25);
			CancelButton = button2;
			ClientSize = new Size(400, 372);
			Controls.Add(textBox1);
			Controls.Add(button1);
			Controls.Add(button2);
			Name = "Linkedit";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Load += new EventHandler(Linkedit_Load);
			ResumeLayout(false);
		}
	}
}
