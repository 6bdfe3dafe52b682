/*
 * Keeps the list in step with SubDesigns.SubNames by refilling it after every change, so a list
 * index is always a sub-style index. Selecting an entry copies its name into the text box, which
 * then serves as the name for add or rename. Add and rename report a name clash through the
 * Boolean that SubDesigns returns; delete asks for confirmation first.
 */
using System;
using System.Windows.Forms;
using LangCtrl;
using MyDialogs;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// Adds, renames and deletes the sub-styles of the design (SubDesigns). A new sub-style starts
    /// as a copy of the loaded one. The master (0) and the loaded sub-style can't be deleted.
    /// </summary>
    public class NewSubStyle : Form
    {
        private ListBox listBox1;
        private TextBox textBox1;
        private Button button1, button2, button3, button4;

        public NewSubStyle()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the list it fills.
            FillList();
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            listBox1 = new ListBox { Left = 10, Top = 10, Width = 260, Height = 160 };
            listBox1.SelectedIndexChanged += (s, e) => { if (listBox1.SelectedIndex > -1) textBox1.Text = SubDesigns.SubNames[listBox1.SelectedIndex]; };
            textBox1 = new TextBox { Left = 10, Top = 180, Width = 260 };
            button1 = new Button { Text = lg.GetMessage("_add"), Left = 280, Top = 10, Width = 90 };
            button2 = new Button { Text = lg.GetMessage("_rename"), Left = 280, Top = 40, Width = 90 };
            button3 = new Button { Text = lg.GetMessage("_delete"), Left = 280, Top = 70, Width = 90 };
            button4 = new Button { Text = Language.GetComText("_close"), Left = 280, Top = 178, Width = 90, DialogResult = DialogResult.OK };
            button1.Click += new EventHandler(button1_Click);
            button2.Click += new EventHandler(button2_Click);
            button3.Click += new EventHandler(button3_Click);
            Controls.AddRange(new Control[] { listBox1, textBox1, button1, button2, button3, button4 });
            CancelButton = button4;
            ClientSize = new System.Drawing.Size(380, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_substyles");
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            foreach (string name in SubDesigns.SubNames) listBox1.Items.Add(name);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            if (name == "") return;
            // The list is refilled even when the add fails, which clears the current selection.
            if (!SubDesigns.AddSubStyle(name)) cForm.InfoBox(Language.GetComText("_substyle_exists"), ConfirmIcons.Warning);
            FillList();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            if (name == "" || listBox1.SelectedIndex < 0) return;
            // Renames the selected index; false means the name is already used.
            if (!SubDesigns.RenameSubStyle(name, listBox1.SelectedIndex)) cForm.InfoBox(Language.GetComText("_substyle_exists"), ConfirmIcons.Warning);
            FillList();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int index = listBox1.SelectedIndex;
            // Index -1 (nothing selected), 0 (the master) and the loaded index return silently.
            if (index < 1 || index == SubDesigns.SubDesignIndex) return;
            if (cForm.Confirm(Language.GetComText("_youaresure"), ConfirmIcons.Question, ButtonSets.YesNo) != DialogResult.Yes) return;
            // Folders above the deleted one move down by one, so the loaded one does too; set
            // first, so the selector's change event finds it in step.
            if (SubDesigns.SubDesignIndex > index) SubDesigns.SubDesignIndex--;
            // With the loaded index at 3, deleting 1 moves it to 2 before the folders shift.
            SubDesigns.DeleteSubStyle(index);
            FillList();
        }
    }
}
