/*
 * A tool window whose left pane is edited and whose right pane only shows text; nothing leaves the
 * form until Apply is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// Tool window for the user's own CSS of a paragraph: UserCss is edited beside the compiled
    /// stylesheet of the page (CompiledCss, read only); "Apply" reports the CSS by CssDataChange.
    /// </summary>
    public class CssEditor : Form
    {
        public delegate void CssChangedHandler(object sender, string e);
        public event CssChangedHandler CssDataChange;

        private SplitContainer splitContainer1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;

        public CssEditor()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.textBox1.Multiline = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox2.Multiline = true;
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = ScrollBars.Both;
            this.textBox2.Font = this.textBox1.Font;
            this.textBox2.Dock = DockStyle.Fill;
            this.button1.Text = "Apply";
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Click += new EventHandler(button1_Click);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.textBox2);
            this.Controls.Add(this.splitContainer1);
            this.ClientSize = new Size(800, 500);
            this.ShowInTaskbar = false;
            this.Text = "CSS";
        }

        /// <summary>
        /// Setting UserCss or CompiledCss only fills a pane and raises no event.
        /// </summary>
        public string UserCss { get { return textBox1.Text; } set { textBox1.Text = value; } }
        public string CompiledCss { get { return textBox2.Text; } set { textBox2.Text = value; } }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the left pane's text as it is at the moment of the click; with no handler
            // attached, the click does nothing.
            if (CssDataChange != null) CssDataChange(this, textBox1.Text);
        }
    }
}
