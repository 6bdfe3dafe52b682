using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelveTia
{
    /// <summary>
    /// The one-line property editors (background, border, radius, shadow, distances, font): an
    /// icon, a check box that switches the property on and off, and the caption. A click on the
    /// icon or caption opens the editor of the details. Every change the user makes is sent at
    /// once through the subclass's event; loading a value in code sends nothing.
    /// </summary>
    public class strPropertyRow : UserControl
    {
        public strPropertyRow()
        {
            InitializeComponent();
        }

        private string _caption = "";
        private string _tooltiptext = "";
        /// <summary>
        /// True while a value is shown in the check box, so its event sends nothing.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// The open details editor, if any.
        /// </summary>
        private strEditForm editor = null;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                label1.Text = value;
            }
        }

        public string TooltipText
        {
            get { return _tooltiptext; }
            set
            {
                _tooltiptext = value;
                toolTip1.SetToolTip(label1, value);
                toolTip1.SetToolTip(pictureBox1, value);
            }
        }

        /// <summary>
        /// The on/off state of the value being edited.
        /// </summary>
        protected virtual bool Active
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Raises the subclass's change event with its value.
        /// </summary>
        protected virtual void Send() { }

        /// <summary>
        /// Opens what edits the details; by default the editor form that FillEditor fills.
        /// </summary>
        protected virtual void Edit()
        {
            if (editor != null && !editor.IsDisposed)
            {
                editor.Activate();
                return;
            }
            editor = new strEditForm(_caption, new Action(Send));
            FillEditor(editor);
            editor.Location = PointToScreen(new Point(0, Height));
            editor.Show(FindForm());
        }

        protected virtual void FillEditor(strEditForm f) { }

        /// <summary>
        /// Shows the value's Active state without sending.
        /// </summary>
        protected void ShowValue()
        {
            loading = true;
            checkBox1.Checked = Active;
            loading = false;
            if (editor != null && !editor.IsDisposed) editor.Close();
        }

        /// <summary>
        /// Opens the colour picker on color; each colour picked is handed to apply and sent at
        /// once, and Cancel hands back the colour it started with.
        /// </summary>
        protected void PickColor(string color, Action<string> apply)
        {
            StrColorPicker.frmColorPicker picker = new StrColorPicker.frmColorPicker(ColorTranslator.FromHtml(color));
            picker.MousePos = true;
            picker.ColorChange += delegate(object sender, StrColorPicker.ColorChangedArgs e)
            {
                if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Started || e.CssColor == color) return;
                color = e.CssColor;
                apply(color);
                Send();
            };
            picker.ShowDialog(this);
            picker.Dispose();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
            if (loading) return;
            Active = checkBox1.Checked;
            Send();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // a property switched off shows its icon greyed
            if ((!Enabled || !checkBox1.Checked) && pictureBox1.Image != null)
                ControlPaint.DrawImageDisabled(e.Graphics, pictureBox1.Image, 0, 0, BackColor);
        }

        private System.ComponentModel.IContainer components = null;
        protected PictureBox pictureBox1;
        protected CheckBox checkBox1;
        protected Label label1;
        private ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(19, 1);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoEllipsis = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Location = new System.Drawing.Point(36, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // strPropertyRow
            // 
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Name = "strPropertyRow";
            this.Size = new System.Drawing.Size(114, 19);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
