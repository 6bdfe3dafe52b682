using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;
using Utilities;

namespace UserControls
{
    /// <summary>
    /// The dialog FontPreview opens to edit a FontData. It works on its own copy, sends every
    /// change through FontDataChanged and ends with OK or Cancel in DialogResult.
    /// </summary>
    public partial class FontEditor : Form
    {
        public delegate void FontChangedHandler(object sender, FontData e);
        public event FontChangedHandler FontDataChanged;

        private FontData _data = new FontData();
        private Hashtable _webfonts = new Hashtable();
        private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        /// <summary>
        /// True while the controls are filled from the data, so that sends nothing.
        /// </summary>
        private bool _loading = true;

        public FontEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set takes a copy, so the object handed in stays as it was when the dialog is cancelled.
        /// </summary>
        public FontData Data
        {
            get { return _data; }
            set { _data = value.Clone(); }
        }

        /// <summary>
        /// The project's web fonts by name; they head the family list.
        /// </summary>
        public Hashtable WebFonts
        {
            get { return _webfonts; }
            set { _webfonts = value; }
        }

        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        private void FontEditor_Load(object sender, EventArgs e)
        {
            Lg.LangFile = LangCtrl.Language.LanguagePath + "font.ini";
            label1.Text = Lg.GetMessage("_fontfamily");
            label2.Text = Lg.GetMessage("_fontsize");
            label3.Text = Lg.GetMessage("_lineheight");
            label4.Text = Lg.GetMessage("_fontcolor");
            label5.Text = Lg.GetMessage("_fontweight");
            label6.Text = Lg.GetMessage("_fontstyle");
            label7.Text = Lg.GetMessage("_fontvariant");
            label8.Text = Lg.GetMessage("_textdecoration");
            label9.Text = Lg.GetMessage("_texttransform");
            label10.Text = Lg.GetMessage("_letterspacing");
            button2.Text = LangCtrl.Language.GetComText("_ok");
            button3.Text = LangCtrl.Language.GetComText("_cancel");

            comboBox1.Items.Add("-");
            comboBox1.Items.Add("inherit");
            ArrayList names = new ArrayList(_webfonts.Keys);
            names.Sort();
            foreach (object name in names) comboBox1.Items.Add(name.ToString());
            foreach (FontFamily ff in FontFamily.Families) comboBox1.Items.Add(ff.Name);
            string[] units = { "-", "px", "em", "%", "vw" };
            comboBox2.Items.AddRange(units);
            comboBox3.Items.AddRange(units);
            comboBox4.Items.AddRange(new string[] { "-", "normal", "bold", "bolder", "lighter", "inherit" });
            comboBox5.Items.AddRange(new string[] { "-", "normal", "italic", "oblique", "inherit" });
            comboBox6.Items.AddRange(new string[] { "-", "normal", "small-caps", "inherit" });
            comboBox7.Items.AddRange(new string[] { "-", "none", "underline", "overline", "line-through", "inherit" });
            comboBox8.Items.AddRange(new string[] { "-", "none", "capitalize", "uppercase", "lowercase", "inherit" });

            comboBox1.Text = _data.FontFamily;
            comboBox2.Text = _data.FontSize.Unit;
            numericUpDown1.Value = SizeOf(_data.FontSize);
            comboBox3.Text = _data.LineHeight.Unit;
            numericUpDown2.Value = SizeOf(_data.LineHeight);
            // Keywords such as "inherit" are no colour to show.
            if (_data.Color.StartsWith("#")) button1.BackColor = ColorTranslator.FromHtml(_data.Color);
            comboBox4.Text = _data.FontWeight;
            comboBox5.Text = _data.FontStyle;
            comboBox6.Text = _data.FontVariant;
            comboBox7.Text = _data.TextDecoration;
            comboBox8.Text = _data.TextTransform;
            numericUpDown3.Value = _data.LetterSpacing;
            _loading = false;
        }

        /// <summary>
        /// A size is kept for each unit (FontSizeData); "-" and unknown units use the pixel size.
        /// </summary>
        private static int SizeOf(FontSizeData size)
        {
            if (size.Unit == "em") return size.SizeEm;
            if (size.Unit == "%") return size.SizePercent;
            if (size.Unit == "vw") return size.SizeVw;
            return size.SizePx;
        }

        private static void SetSize(FontSizeData size, int value)
        {
            if (size.Unit == "em") size.SizeEm = value;
            else if (size.Unit == "%") size.SizePercent = value;
            else if (size.Unit == "vw") size.SizeVw = value;
            else size.SizePx = value;
        }

        /// <summary>
        /// Every control ends here: its value goes into the copy, which is then sent. A new unit
        /// shows the size kept for it instead of taking the number over.
        /// </summary>
        private void Changed(object sender, EventArgs e)
        {
            if (_loading) return;
            _loading = true;
            _data.FontFamily = comboBox1.Text;
            _data.FontSize.Unit = comboBox2.Text;
            _data.LineHeight.Unit = comboBox3.Text;
            if (sender == comboBox2) numericUpDown1.Value = SizeOf(_data.FontSize);
            if (sender == comboBox3) numericUpDown2.Value = SizeOf(_data.LineHeight);
            SetSize(_data.FontSize, (int)numericUpDown1.Value);
            SetSize(_data.LineHeight, (int)numericUpDown2.Value);
            _data.FontWeight = comboBox4.Text;
            _data.FontStyle = comboBox5.Text;
            _data.FontVariant = comboBox6.Text;
            _data.TextDecoration = comboBox7.Text;
            _data.TextTransform = comboBox8.Text;
            _data.LetterSpacing = (int)numericUpDown3.Value;
            _loading = false;
            if (FontDataChanged != null) FontDataChanged(this, _data);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = button1.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK)
            {
                button1.BackColor = cd.Color;
                _data.Color = Colors.ColorToHexString(cd.Color);
                Changed(button1, e);
            }
            cd.Dispose();
        }
    }
}
