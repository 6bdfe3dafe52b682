/*
 * Shows a list of the project's web fonts from WebFonts.ProjectWebFonts, each with its InUse
 * value. It also offers a button that removes every font for which WebFonts.InUse reports false.
 * After a removal the fonts are saved, Functions.SetSave(true) is called and the list is rebuilt.
 * Column and button texts come from program.ini in the language folder, and the close text from
 * Language.GetComText.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Lists the project's web fonts (WebFonts) with how often each is used, and removes the
    /// unused ones; the font file is saved after a removal.
    /// </summary>
    public class FontManager : Form
    {
        private ListView listView1;
        private Button button1, button2;

        public FontManager()
        {
            // Each texts object reads one .ini file of the current language folder.
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            listView1 = new ListView { Left = 10, Top = 10, Width = 360, Height = 250, View = View.Details, FullRowSelect = true };
            listView1.Columns.Add(lg.GetMessage("_font"), 260);
            listView1.Columns.Add(lg.GetMessage("_in_use"), 80);
            button1 = new Button { Text = lg.GetMessage("_remove_unused"), Left = 10, Top = 270, Width = 150 };
            button2 = new Button { Text = Language.GetComText("_close"), Left = 295, Top = 270, Width = 75, DialogResult = DialogResult.OK };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { listView1, button1, button2 });
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(380, 305);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_managefonts");
            FillList();
        }

        private void FillList()
        {
            listView1.Items.Clear();
            // Keys are the font names and values are ExtFontData, which gives the number shown in
            // the second column.
            foreach (DictionaryEntry e in WebFonts.ProjectWebFonts)
                listView1.Items.Add(new ListViewItem(new string[] { (string)e.Key, ((ExtFontData)e.Value).InUse.ToString() }));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Names are collected first so that WebFonts.Remove never changes the collection while
            // its Keys are still being enumerated.
            ArrayList unused = new ArrayList();
            foreach (string name in WebFonts.ProjectWebFonts.Keys)
                if (!WebFonts.InUse(name)) unused.Add(name);
            // With nothing to remove, nothing is saved or flagged and the list stays as it is.
            if (unused.Count == 0) return;
            foreach (string name in unused) WebFonts.Remove(name);
            WebFonts.Save();
            // Called only after fonts were actually removed.
            Functions.SetSave(true);
            FillList();
        }
    }
}
