using System;
using System.Windows.Forms;

namespace TelveTia
{
    /// <summary>
    /// Picks the CSS overflow of an element; an empty value leaves it unset. OverflowChanged
    /// sends the value the user picked.
    /// </summary>
    public class strOverflow : UserControl
    {
        public delegate void OverflowHandler(object sender, string e);
        public event OverflowHandler OverflowChanged;

        public strOverflow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True while a value is shown, so the list sends nothing.
        /// </summary>
        private bool loading = false;

        /// <summary>
        /// The overflow value; one not in the list is added to it.
        /// </summary>
        public string Data
        {
            get { return (string)comboBox1.SelectedItem; }
            set
            {
                if (value == null) value = "";
                loading = true;
                if (!comboBox1.Items.Contains(value)) comboBox1.Items.Add(value);
                comboBox1.SelectedItem = value;
                loading = false;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            if (OverflowChanged != null) OverflowChanged(this, Data);
        }

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private ComboBox comboBox1;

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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TelveTia.Properties.Resources.overflow;
            this.pictureBox1.Location = new System.Drawing.Point(0, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "", "visible", "hidden", "scroll", "auto" });
            this.comboBox1.Location = new System.Drawing.Point(20, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // strOverflow
            // 
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.comboBox1);
            this.Name = "strOverflow";
            this.Size = new System.Drawing.Size(176, 23);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
