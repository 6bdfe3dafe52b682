using System;
using System.Windows.Forms;
using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits the z-index of an Advanced: the check box switches it on and off, the number box
    /// holds the index. It works on its own copy and sends that copy with every change.
    /// </summary>
    public class strZindex : UserControl
    {
        public delegate void ZindexHandler(object sender, Advanced e);
        public event ZindexHandler ZindexChanged;

        public strZindex()
        {
            InitializeComponent();
        }

        private Advanced _data = new Advanced();
        /// <summary>
        /// True while a value is shown, so the inner controls send nothing.
        /// </summary>
        private bool loading = false;

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public Advanced Data
        {
            get { return _data; }
            set
            {
                if (value == null) return;
                _data = value.Clone();
                loading = true;
                checkBox1.Checked = _data.zIndexActive;
                numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, _data.zIndex));
                loading = false;
            }
        }

        private void Changed(object sender, EventArgs e)
        {
            if (loading) return;
            _data.zIndexActive = checkBox1.Checked;
            _data.zIndex = (int)numericUpDown1.Value;
            if (ZindexChanged != null) ZindexChanged(this, _data);
        }

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private CheckBox checkBox1;
        private NumericUpDown numericUpDown1;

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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TelveTia.Properties.Resources.z_index;
            this.pictureBox1.Location = new System.Drawing.Point(0, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(19, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.Changed);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(38, 1);
            this.numericUpDown1.Maximum = 9999;
            this.numericUpDown1.Minimum = -9999;
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Value = 1;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // strZindex
            // 
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.numericUpDown1);
            this.Name = "strZindex";
            this.Size = new System.Drawing.Size(162, 23);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
