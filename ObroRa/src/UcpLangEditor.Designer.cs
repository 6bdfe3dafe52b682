using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Style;
using LidorSystems.IntegralUI;
using Utilities;

namespace ObroRa
{
	partial class UcpLangEditor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle1 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle1 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape1 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.Style.ListColumnColorStyle listColumnColorStyle1 = new LidorSystems.IntegralUI.Lists.Style.ListColumnColorStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcpLangEditor));
            this.listView1 = new LidorSystems.IntegralUI.Lists.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoredefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textures = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            listColumnFormatStyle1.BorderCornerRadius = 1;
            listColumnFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Flat;
            this.listView1.ColumnFormatStyle = listColumnFormatStyle1;
            this.listView1.ColumnSpacing = 1;
            this.listView1.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.listView1.ContentPanel.Location = new System.Drawing.Point(2, 2);
            this.listView1.ContentPanel.Name = "";
            this.listView1.ContentPanel.Size = new System.Drawing.Size(423, 390);
            this.listView1.ContentPanel.TabIndex = 3;
            this.listView1.ContentPanel.TabStop = false;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listView1.DragDropReorder = false;
            this.listView1.FadingEffect = LidorSystems.IntegralUI.FadingEffect.AfterFade;
            this.listView1.FadingSpeed = LidorSystems.IntegralUI.FadingSpeed.Slow;
            controlFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle1.BorderCornerShape = borderCornerShape1;
            controlFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Flat;
            this.listView1.FormatStyle = controlFormatStyle1;
            this.listView1.ItemSpacing = 0;
            this.listView1.Location = new System.Drawing.Point(0, 31);
            this.listView1.Name = "listView1";
            listColumnColorStyle1.BackFadeColor = System.Drawing.Color.MintCream;
            this.listView1.NormalColumnStyle = listColumnColorStyle1;
            this.listView1.ScrollBarUseTheme = true;
            this.listView1.ScrollMode = LidorSystems.IntegralUI.Lists.ScrollMode.ShowAllItems;
            this.listView1.ScrollStep = LidorSystems.IntegralUI.Lists.ScrollStep.Smart;
            this.listView1.ShowProcessProgress = true;
            this.listView1.ShowToolTips = true;
            this.listView1.ShowWholeHeader = false;
            this.listView1.Size = new System.Drawing.Size(427, 394);
            this.listView1.TabIndex = 0;
            this.listView1.Text = "listView1";
            this.listView1.UseThemeForSubItems = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoredefaultToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 26);
            // 
            // restoredefaultToolStripMenuItem
            // 
            this.restoredefaultToolStripMenuItem.Name = "restoredefaultToolStripMenuItem";
            this.restoredefaultToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.restoredefaultToolStripMenuItem.Text = "::restore_default";
            this.restoredefaultToolStripMenuItem.Click += new System.EventHandler(this.restoredefaultToolStripMenuItem_Click);
            // 
            // textures
            // 
            this.textures.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("textures.ImageStream")));
            this.textures.TransparentColor = System.Drawing.Color.Transparent;
            this.textures.Images.SetKeyName(0, "");
            this.textures.Images.SetKeyName(1, "");
            this.textures.Images.SetKeyName(2, "");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.toolStripComboBox1,
            this.toolStripLabel1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(427, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(10, 22);
            this.toolStripLabel3.Text = " ";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::ObroRa.Properties.Resources.OrgChartHS;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.loadToolStripMenuItem.Text = "::load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.saveToolStripMenuItem.Text = "::save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(122, 6);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.importToolStripMenuItem.Text = "::import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.exportToolStripMenuItem.Text = "::export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel2.Text = "          ";
            this.toolStripLabel2.Visible = false;
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(200, 25);
            this.toolStripComboBox1.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabel1.Text = "            ";
            this.toolStripLabel1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(89, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Zip|*.zip";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Zip|*.zip";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UcpLangEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listView1);
            this.Name = "UcpLangEditor";
            this.Size = new System.Drawing.Size(427, 460);
            this.Load += new System.EventHandler(this.LangEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        public event DefaultChangedHandler DefaultChanged = null;
		#endregion

        private LidorSystems.IntegralUI.Lists.ListView listView1;
        private System.Windows.Forms.ImageList textures;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem restoredefaultToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;

		private string _usemessagekey = "";
		private string _presetfile = "xxx.ini";
		public string PreseFile {
			get{ return _presetfile;}
			set{
				FileInfo pfile = new FileInfo(value);
				_presetfile = pfile.FullName.Substring(0, pfile.FullName.Length - pfile.Extension.Length)+"_langs.ini";}
		}
		public string UseMessageKey {
			get{ return _usemessagekey;}
			set{_usemessagekey = value;}
		}
		#region Parameters
		private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        private string MyLangFile = "";
        public string LanguageCode = "de";
        private string MyMessagePath = "";
        private System.Collections.Specialized.NameValueCollection MyLangKeys = new System.Collections.Specialized.NameValueCollection();
		private PluginIF.PluginData _data = null;
		public PluginIF.PluginData Data{
			get{return _data;}
			set{_data = value;}
		}	
		#endregion
		#region Init Panel
		public UcpLangEditor()
		{
			InitializeComponent();
			InsertColumns();
		}
		
	
		private int ListWidth = 200;
		private bool Ignore = false;
		private int LeftWidth = 20;
		private void LangEditor_Load(object sender, EventArgs e)
		{
			listView1.ScrollMode = LidorSystems.IntegralUI.Lists.ScrollMode.ShowAllItems;
			listView1.ColumnResized += new ObjectEventHandler(listView1_ColumnResized);
            listView1.Resize += new System.EventHandler(listView1_Resize);
			listView1.Columns[0].Width = listView1.Width / 2 -15;
            listView1.Columns[1].Width = listView1.Columns[0].Width;
			Ignore = false;
			ListWidth = listView1.Width;
			LeftWidth = listView1.Columns[0].Width;
			this.Resize += new System.EventHandler(LangEditor_Resize);
		}

        private void LangEditor_Resize(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            listView1_Resize(null,null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            listView1_Resize(null, null);
        }

		public void SetDesignerMode(){
			toolStripDropDownButton1.Enabled = false;
		}
		public void SetLanguage(string LangFile){
			Lg.LangFile = LangFile;
			MyLangFile = LangFile;
			Lg.Init();
			((ListBaseColumn)this.listView1.Columns[0]).HeaderText = Lg.GetMessages("_default_messages");
			((ListBaseColumn)this.listView1.Columns[1]).HeaderText = Lg.GetMessages("_user_messages");
			toolStripDropDownButton1.Text = Lg.GetMessages("_presets");
			loadToolStripMenuItem.Text = Lg.GetMessages("_load");
			saveToolStripMenuItem.Text = Lg.GetMessages("_save");
			exportToolStripMenuItem.Text = Lg.GetMessages("_export");
			importToolStripMenuItem.Text = Lg.GetMessages("_import");
			restoredefaultToolStripMenuItem.Text = Lg.GetMessages("_restore_2_standard");
			toolStripButton1.Text = Lg.GetMessages("_restore_2_standard");
		}
		
		public void EnableMultiLang(string path, string Code){
			try
			{
                MyMessagePath = path;
				List<string> names = new List<string>();
				string[] files = Directory.GetFiles(path, "*.ini");
                LangCtrl.LangCtrl lgtemp = new LangCtrl.LangCtrl();
                this.LanguageCode = Code;
				foreach (string file in files)
				{
                    lgtemp.LangFile = file;
                    names.Add(lgtemp.GetMessages("Language-Caption"));
                    FileInfo fi = new FileInfo(file);
                    MyLangKeys.Add(lgtemp.GetMessages("Language-Caption"), file);
                    if(Code == fi.Name.Replace(".ini", ""))
                        toolStripLabel1.Text = lgtemp.GetMessages("Language-Caption");
				}
                names.Sort();
                toolStripComboBox1.Visible = true;
                toolStripComboBox1.Items.Clear();
                this.toolStripComboBox1.Items.Add(Lg.GetMessages("_please_select"));
                foreach (string name in names)
                {
                    ComboboxItem item = new ComboboxItem();
                    item.Text = name;
                    item.Value = "de";
                    this.toolStripComboBox1.Items.Add(item);
                    
                }
                toolStripLabel1.Visible = true;
                this.toolStripComboBox1.SelectedIndex = 0;
                this.toolStripComboBox1.SelectedIndexChanged +=
                 new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
			}
			catch {MessageBox.Show("Path not found: "+path);}
            UpdateTextbox(listView1.Columns[1].Width);
		}

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.toolStripComboBox1.SelectedIndex > 0)
            {
                Confirm con = new Confirm();
                con.Header = Lg.GetMessages("_info");
                con.Yes = Lg.GetMessages("_yes");
                con.No = Lg.GetMessages("_no");
                if (_usemessagekey == "")
                    con.Message = Lg.GetMessages("_youaresure");
                else
                    con.Message = Lg.GetMessages(_usemessagekey);
                con.ShowDialog();
                if (con.Ret == "yes")
                {
                    ComboboxItem item = (ComboboxItem)this.toolStripComboBox1.SelectedItem;
                    string file = MyLangKeys.Get(item.Text);
                    toolStripLabel1.Text = item.Text;
                    LangCtrl.LangCtrl lgtemp = new LangCtrl.LangCtrl();
                    lgtemp.LangFile = file;
                    FileInfo fi = new FileInfo(file);
                    this.LanguageCode = fi.Name.Replace(".ini", "");
                    
                    this.FillOriginal(lgtemp.GetAll());
                    this.Focus();                    
                }
                this.toolStripComboBox1.SelectedIndex = 0;
            }
        }
        public void ForceLoad(string Langfile)
        { 
            LangCtrl.LangCtrl lgtemp = new LangCtrl.LangCtrl();
            lgtemp.LangFile = Langfile;
            this.FillOriginal(lgtemp.GetAll());
            lgtemp.Dispose();
        }
        public int FindItemByTag(string tag)
        {
            int pos = -1;
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                if ((string)listView1.Items[i].Tag == tag)
                {
                    pos = i;
                    break;
                }
            }
            return pos; 
        }
        public void FillUser(System.Collections.Hashtable orgdata)
        {
            System.Collections.Specialized.NameValueCollection data = this.HtToNvc(orgdata);
            foreach (string key in data)
			{
                System.Windows.Forms.Application.DoEvents();
                int pos = this.FindItemByTag(key);
                if (pos == -1)
                {
                    continue;
                }
                else
                {

                    ((ListBaseSubItem)this.listView1.Items[pos].SubItems[1]).Text = data[key];
                    TextBox tb = (TextBox)((ListBaseSubItem)this.listView1.Items[pos].SubItems[1]).Control;
                    tb.Text = data[key];
                    tb.Width = listView1.Columns[1].Width - 3;
                }
			}
            UpdateTextbox(listView1.Columns[1].Width);
        }
        public void UpdateOriginal(System.Collections.Hashtable orgdata)
        {
            System.Collections.Specialized.NameValueCollection data = this.HtToNvc(orgdata);
            foreach (string key in data)
			{
                System.Windows.Forms.Application.DoEvents();
                int pos = this.FindItemByTag(key);
                if (pos == -1)
                {
                    continue;
                }
                else
                {
                    ((ListBaseSubItem)this.listView1.Items[pos].SubItems[0]).Text = data[key];
                }
			}
		}
		public System.Collections.Hashtable GetUserData()
        {
            System.Collections.Specialized.NameValueCollection data = new System.Collections.Specialized.NameValueCollection();
            data.Clear();
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                data.Add((string)(this.listView1.Items[i].Tag), ((ListBaseSubItem)this.listView1.Items[i].SubItems[1]).Text);
            }
            System.Collections.Hashtable ht = this.NvcToHt(data);
            return ht;
		}
		public System.Collections.Hashtable NvcToHt(System.Collections.Specialized.NameValueCollection data)
        {
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			foreach (string key in data)
			{
				ht.Add(key, data[key]);
			}
			return ht;	
		}
        public System.Collections.Specialized.NameValueCollection HtToNvc(System.Collections.Hashtable data)
        {
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            foreach (System.Collections.DictionaryEntry key in data)
            {
                nvc.Add((string)key.Key, (string)key.Value);
            }
            return nvc;
        }

        // Sort an Hashtable by Value and return sorted keys

        private string[] getKeysInValueOrder(System.Collections.Hashtable arrayToSort)
        {
            string[] keys = new string[arrayToSort.Count];
            arrayToSort.Keys.CopyTo(keys, 0);
            Array.Sort(keys, delegate(string x, string y){ 
               return arrayToSort[x].ToString().CompareTo(arrayToSort[y].ToString());
            });
            return keys;
        }

		public void FillOriginal(System.Collections.Hashtable orgdata){
			this.listView1.Items.Clear();
			LidorSystems.IntegralUI.Lists.ListViewItem item = null;
			LidorSystems.IntegralUI.Lists.ListViewSubItem subitem = null;
			TextBox tb = null;
			orgdata.Remove("Language-Caption");
			string[] temp = this.getKeysInValueOrder(orgdata);
			foreach (string key in temp)
			{
				item = new LidorSystems.IntegralUI.Lists.ListViewItem();
				item.Tag = key;
				// subitem 1
				subitem = new LidorSystems.IntegralUI.Lists.ListViewSubItem();
				subitem.Text = orgdata[key].ToString();
				item.SubItems.Add(subitem);
				// subitem 2
				subitem = new LidorSystems.IntegralUI.Lists.ListViewSubItem();
				tb = new TextBox();
				tb.Text = orgdata[key].ToString();
                tb.Width = listView1.Columns[1].Width - 3;;
				subitem.Text = orgdata[key].ToString();
				tb.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
				tb.TextChanged -= new EventHandler(tb_TextChanged);
				tb.TextChanged += new EventHandler(tb_TextChanged);
				subitem.Control = tb;
				item.SubItems.Add(subitem);
				this.listView1.Items.Add(item);
			}

            listView1.ShowVerticalScroll = true;
            listView1.ShowHorizontalScroll = true;
            listView1.ScrollMode = ScrollMode.ShowAllItems;

		}

		private void restoredefaultToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LidorSystems.IntegralUI.Lists.ListViewItem item = this.listView1.SelectedItem;
			if (item != null)
			{
				item.SubItems[1].Text = item.SubItems[0].Text;
				TextBox tb = (TextBox)item.SubItems[1].Control;
				tb.Text = item.SubItems[0].Text;
			}
		}
		private void tb_TextChanged(object sender, EventArgs e)
		{
			LidorSystems.IntegralUI.Lists.ListViewSubItem item = this.listView1.SelectedSubItem;
			TextBox tb = (TextBox)sender;
			if (item != null && item.Control == tb)
			{
				item.Text = tb.Text;
				tb.Focus();
			}
            UpdateTextbox(listView1.Columns[1].Width);
		}		

		#endregion
		#region Columns
		public void InsertColumns()
		{
			this.listView1.Columns.Clear();
			LidorSystems.IntegralUI.Lists.ListViewColumn columnname = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			columnname.Fixed = LidorSystems.IntegralUI.Lists.ColumnFixedType.None;
			columnname.HeaderText = Lg.GetMessages("_default_messages");
			columnname.Width = this.listView1.Width / 2 -15;
			columnname.FixedWidth = false;
			columnname.FooterText = " ";
			columnname.StyleFromParent = false;
			this.listView1.Columns.Add(columnname);

			LidorSystems.IntegralUI.Lists.ListViewColumn columnname2 = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			columnname2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Control;
			if (this.toolStripDropDownButton1.Enabled)
				columnname2.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.Selected;
			else
				columnname2.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.None;
			columnname2.HeaderText = Lg.GetMessages("_user_messages");
			columnname2.Width = this.listView1.Width / 2 -15; 
			columnname2.FixedWidth = false;
			columnname2.FooterText = " ";
			columnname2.StyleFromParent = false;
			this.listView1.Columns.Add(columnname2);
			this.listView1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			ListWidth = this.listView1.Width;
			LeftWidth = listView1.Columns[0].Width;
		}
		#endregion


		private void listView1_ColumnResized(object sender, ObjectEventArgs e)
		{
			int diff = LeftWidth - this.listView1.Columns[0].Width; 
			Console.WriteLine("test: "+diff.ToString());
				this.listView1.Columns[1].Width = this.listView1.Columns[1].Width + diff;		
				LeftWidth = this.listView1.Columns[0].Width;
            UpdateTextbox(listView1.Columns[1].Width);
		}
        public void UpdateTextbox(){UpdateTextbox(listView1.Columns[1].Width);}

        private void UpdateTextbox(int w)
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                try
                {

                        TextBox tb = (TextBox)listView1.Items[i].SubItems[1].Control;
                        tb.Width = w - 3;
                }
                catch { }
            }
        }
		private void listView1_Resize(object sender, EventArgs e)
		{

            if (Ignore) return;
			int diff = this.listView1.Width - ListWidth;
            if(listView1.Columns[0].Width > this.Width -40)
            {
                listView1.Columns[0].Width = listView1.Width / 2 -15;
                listView1.Columns[1].Width = listView1.Columns[0].Width;
                Console.WriteLine("right" + listView1.Columns[1].Width.ToString());
                ListWidth = listView1.Width;
                LeftWidth = listView1.Columns[0].Width;
                UpdateTextbox(listView1.Columns[1].Width);
            }else
            if (listView1.Columns[0].Width  + listView1.Columns[1].Width - 30  > this.Width)
            {
                listView1.Columns[1].Width = this.Width - listView1.Columns[0].Width - 30;
                Console.WriteLine("this " + listView1.Columns[1].Width.ToString());
                Console.WriteLine("all " + listView1.Columns[1].Width.ToString());
                ListWidth = listView1.Width;
                UpdateTextbox(listView1.Columns[1].Width);
            }
            else
            {


                this.listView1.Columns[1].Width = this.listView1.Columns[1].Width + diff;
                ListWidth = listView1.Width;
                UpdateTextbox(listView1.Columns[1].Width);
                
            }
		}

		private LidorSystems.IntegralUI.Lists.ListViewItem GetItemFromPoint(LidorSystems.IntegralUI.Lists.ListView listView, Point mousePosition)
		{
			Point clientPoint = listView.PointToClient(mousePosition);
			return listView.GetItemAt(clientPoint.X, clientPoint.Y);
		}
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.listView1.SelectedItems.Count < 1)
			{
				e.Cancel = true;
				return;
			}
			LidorSystems.IntegralUI.Lists.ListViewItem item = this.GetItemFromPoint(this.listView1, Cursor.Position);
			if (item == null || !item.Selected)
			{
				e.Cancel = true;
				return;
			}
		}
	
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PresetSave f = new PresetSave();
            f.LangFile = MyLangFile;
			f.PresetFile = _presetfile;
			f.ShowDialog();
			if (f.Ret == "ok")
			{
				DataClass transdata = new DataClass();
				PHPserializer enc = new PHPserializer();
				System.Collections.Hashtable ht = this.GetUserData();
				transdata.Data = enc.Serialize(ht);
				ht.Clear();
				ht = this.GetOriginalData();
				transdata.OrgData = enc.Serialize(ht);
				transdata.LangTag = LanguageCode;
				PluginIF.WritePreset2Ini writer = new PluginIF.WritePreset2Ini(_presetfile, f.Selected.ToString());
                writer.StartWrite(transdata, Data);
			}	
			
		}

        public string GetLangCode()
        {
            return LanguageCode;
        }
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LoadPreset f = new LoadPreset();
            f.PresetFile = this._presetfile;
            f.LangFile = this.MyLangFile;
			f.ShowDialog();
			if (f.Ret == "ok")
			{
				DataClass transdata = new DataClass();
				PluginIF.ReadPreset2Data reader = new PluginIF.ReadPreset2Data(this._presetfile,f.Selected.ToString());
				reader.StartRead(transdata);
                LanguageCode = transdata.LangTag;
				PHPserializer enc = new PHPserializer();
				System.Collections.Hashtable ht = (System.Collections.Hashtable)enc.Deserialize(transdata.OrgData);
				this.UpdateOriginal(ht);
				ht.Clear();
				ht = (System.Collections.Hashtable)enc.Deserialize(transdata.Data);
				this.FillUser(ht);
                string[] files = Directory.GetFiles(MyMessagePath, "*.ini");
                LangCtrl.LangCtrl lgtemp = new LangCtrl.LangCtrl();
                foreach (string file in files)
                {
                    lgtemp.LangFile = file;
                    FileInfo fi = new FileInfo(file);
                    if (LanguageCode == fi.Name.Replace(".ini", ""))
                        toolStripLabel1.Text = lgtemp.GetMessages("Language-Caption");
                }
                lgtemp.Dispose();
			}
		}
		public System.Collections.Hashtable GetOriginalData()
        {
        	System.Collections.Specialized.NameValueCollection data = new System.Collections.Specialized.NameValueCollection();
			data.Clear();
			for (int i =0; i < this.listView1.Items.Count;i++)
			{
				data.Add((string)this.listView1.Items[i].Tag,this.listView1.Items[i].SubItems[0].Text);
			}
			System.Collections.Hashtable ht = this.NvcToHt(data);
			return ht;			
		}
		private const string Passw = "ZIP_ARCHIVE_PASSWORD";
		private void exportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
                string thisFile = this.PreseFile + ".langctrfile";
				DataClass transdata = new DataClass();
				PHPserializer enc = new PHPserializer();
				System.Collections.Hashtable ht = this.GetUserData();
				transdata.Data = enc.Serialize(ht);
				ht.Clear();
				ht = this.GetOriginalData();
				transdata.OrgData = enc.Serialize(ht);
                transdata.LangTag = this.LanguageCode;
                FileInfo delFileInfo = new FileInfo(thisFile);
                transdata.MyLangID = delFileInfo.Name;
                PluginIF.WriteData2Ini writer = new PluginIF.WriteData2Ini(thisFile);
                writer.StartWrite(transdata, Data);
				ComponentAce.Compression.ZipForge.ZipForge myZip = new ComponentAce.Compression.ZipForge.ZipForge();  		
                myZip.Password = Passw;
                myZip.FileName = saveFileDialog1.FileName; 
                myZip.OpenArchive(FileMode.OpenOrCreate);  			
				myZip.Comment = delFileInfo.Name;
                myZip.BaseDir = Path.GetDirectoryName(thisFile);
                myZip.AddFiles("*.langctrfile");
                myZip.Password = Passw;
				myZip.CloseArchive(); 
               	myZip.Dispose();
                File.Delete(thisFile);
			}	
		}
		private void importToolStripMenuItem_Click(object sender, EventArgs e)
		{	
			if(this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
                string thisFile = this.PreseFile + ".langctrfile";
                FileInfo delFileInfo = new FileInfo(thisFile);
                ComponentAce.Compression.ZipForge.ZipForge myZip = new ComponentAce.Compression.ZipForge.ZipForge();  		
                myZip.Password = Passw;
                myZip.FileName = this.openFileDialog1.FileName; 
                myZip.OpenArchive(FileMode.OpenOrCreate);
                myZip.Password = Passw;
                if (myZip.Comment ==delFileInfo.Name)
                { 
                    myZip.BaseDir = Path.GetDirectoryName(thisFile);
                    myZip.ExtractFiles("*.langctrfile");
                }
                else
                {
                    InfoForm info = new InfoForm();
                    info.Header = Lg.GetMessages("_info");
                    info.OK = Lg.GetMessages("_ok");
                    info.Message = Lg.GetMessages("_invalid_type");
                    info.ShowDialog();
				    myZip.CloseArchive();
		            myZip.Dispose();
                    return;
                }
				myZip.CloseArchive();
		        myZip.Dispose();
                DataClass transdata = new DataClass();
                PluginIF.ReadIni2Data reader = new PluginIF.ReadIni2Data(thisFile);
				reader.StartRead(transdata);
				LanguageCode = transdata.LangTag;
				PHPserializer enc = new PHPserializer();
				System.Collections.Hashtable ht = (System.Collections.Hashtable)enc.Deserialize(transdata.OrgData);
				this.UpdateOriginal(ht);
				ht.Clear();
				ht = (System.Collections.Hashtable)enc.Deserialize(transdata.Data);
				this.FillUser(ht);
                File.Delete(thisFile);
            }
		}

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this.DefaultChanged != null)
            {
                this.DefaultChanged(this, new EventArgs());
            }
        }


		
	}
}
