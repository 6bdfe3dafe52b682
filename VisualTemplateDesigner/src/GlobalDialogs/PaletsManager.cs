/*
 * Builds a three-row dialog where each row's drop-down lists "-" followed by every .dat palette in
 * the user palette folder. Each row preselects the entry whose name matches the palette now held
 * under that slot's ID. The files array fixes the item order: item i+1 of every combo is files[i],
 * and the OK handler relies on that offset to find the file to copy. On OK each slot's old entry
 * is dropped from Colors.Palettes; then either the chosen file is copied into the work folder and
 * read back, or any old work copy is deleted. The slot IDs are set last.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;
using Utilities;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Chooses the project's three colour palettes from the user's palettes
    /// (ProgramPathes.UserPalettes). OK stores each choice as palette1.dat to palette3.dat in the
    /// work folder, where a project load reads them, and in Colors.Palettes under "1" to "3".
    /// </summary>
    public class PaletsManager : Form
    {
        /// <summary>
        /// Palette files found at construction, in the same order as the items of every combo;
        /// empty when the folder does not exist, leaving only "-".
        /// </summary>
        private string[] files;
        private ComboBox[] combos = new ComboBox[3];
        private Button button1, button2;

        public PaletsManager()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            files = Directory.Exists(ProgramPathes.UserPalettes) ? Directory.GetFiles(ProgramPathes.UserPalettes, "*.dat") : new string[0];
            // Current slot IDs; an empty ID means the slot holds no palette, so its row stays on
            // "-".
            string[] ids = { Colors.PaletteID1, Colors.PaletteID2, Colors.PaletteID3 };
            for (int n = 0; n < combos.Length; n++)
            {
                Controls.Add(new Label { Text = lg.GetMessage("_palette") + " " + (n + 1), Left = 10, Top = 13 + n * 30, Width = 100 });
                combos[n] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 10 + n * 30, Width = 250 };
                combos[n].Items.Add("-");
                combos[n].SelectedIndex = 0;
                for (int i = 0; i < files.Length; i++)
                {
                    // Every file is read again for each of the three rows.
                    ColorPalette pal = new ColorPalette().Read(files[i]);
                    // An unnamed palette shows its file name, so "blue.dat" is listed as "blue".
                    combos[n].Items.Add(pal.Name != "" ? pal.Name : Path.GetFileNameWithoutExtension(files[i]));
                    // Matching is by palette name, so if two files share that name the later one
                    // in files ends up selected.
                    if (ids[n] != "" && Colors.Palettes.ContainsKey(ids[n]) && ((ColorPalette)Colors.Palettes[ids[n]]).Name == pal.Name) combos[n].SelectedIndex = i + 1;
                }
                Controls.Add(combos[n]);
            }
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 200, Top = 105, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 285, Top = 105, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(370, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_mnu_colorpalettes");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string[] ids = new string[3];
            for (int n = 0; n < combos.Length; n++)
            {
                string id = (n + 1).ToString();
                string work = Settings.MyProjectWorkPath + "\\palette" + id + ".dat";
                // Removing first keeps the Add below from failing on a key already present, and it
                // also clears the slot when "-" is chosen.
                Colors.Palettes.Remove(id);
                ids[n] = "";
                if (combos[n].SelectedIndex > 0)
                {
                    // Index 0 is "-", so SelectedIndex 2 maps to files[1]; the work copy is
                    // overwritten, and the palette is read from that copy, not from the source
                    // file.
                    File.Copy(files[combos[n].SelectedIndex - 1], work, true);
                    Colors.Palettes.Add(id, new ColorPalette().Read(work));
                    ids[n] = id;
                }
                else if (File.Exists(work)) File.Delete(work);
            }
            // Each slot's ID is its own number "1" to "3" when filled, or "" when cleared.
            Colors.PaletteID1 = ids[0];
            Colors.PaletteID2 = ids[1];
            Colors.PaletteID3 = ids[2];
            DialogResult = DialogResult.OK;
        }
    }
}
