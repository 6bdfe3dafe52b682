using System;
using DataObjects;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of text with picture (TextPictData): the picture's width and margin for the column
    /// layout chosen in Column, and the styles of the bar chosen in CurrentBar. Props holds the
    /// page's column structure; switching a bar on or off raises ColumnChanged, whose command goes
    /// out in the same batch as the paragraph's update.
    /// </summary>
    public partial class TextPict : ParaEditorBase<TextPictData>
    {
        public delegate void ColumnChangedHandler(object sender, TcsData e);
        public event ColumnChangedHandler ColumnChanged;
        private bool columnsChanged = false;
        private bool showing = false;

        public TextPict() : base("textpict.dat", "TextPict", "contentbar.tcs", "textpict")
        {
            Sel = new object[] { "ContentBar", "Tcs" };
            InitializeComponent();
            Load += new EventHandler(TextPict_Load);
        }

        private void TextPict_Load(object sender, EventArgs e)
        {
            TcsData tcs = (TcsData)Props;
            showing = true;
            checkBox1.Checked = tcs.TopicbarActive;
            checkBox2.Checked = tcs.SidebarActive;
            checkBox3.Checked = tcs.TopbarActive;
            checkBox4.Checked = tcs.BottombarActive;
            showing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0) ShowPart(comboBox1.SelectedItem, Sel[1]);
        }

        /// <summary>
        /// "tcs" names the properties TcsWidth and TcsMargin, "to" ToWidth and ToMargin.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string c = (string)comboBox2.SelectedItem;
            if (c != null) ShowPart(Sel[0], c.Substring(0, 1).ToUpper() + c.Substring(1));
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (showing) return;
            TcsData tcs = (TcsData)Props;
            tcs.TopicbarActive = checkBox1.Checked;
            tcs.SidebarActive = checkBox2.Checked;
            tcs.TopbarActive = checkBox3.Checked;
            tcs.BottombarActive = checkBox4.Checked;
            columnsChanged = true;
            SendEvent();
        }

        protected override void BeforeSend()
        {
            if (columnsChanged && ColumnChanged != null) ColumnChanged(this, (TcsData)Props);
            columnsChanged = false;
        }
    }
}
