using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LangCtrl;
using Utilities;
using VisualTemplateDesigner;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures.Modules
{
	/// <summary>
	/// Editor control of the bootstrapclick module.
	/// </summary>
	public class bootstrapclick : System.Windows.Forms.UserControl
	{
		
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private ImageList imageList1;
		private ToolStripLabel toolStripLabel2;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem loadToolStripMenuItem;



	 
		
		
		public delegate void DataChangedHandler(object sender, object e);
		/// <summary>
		/// Invocation list behind the DataChange event, raised only from SendEvent.
		/// </summary>
		private bootstrapclick.DataChangedHandler t;
	public bootstrapclick()
		{



			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Members

		// this is the reference of user data
		private object _data = new object();
		// this is the subject of this module, data is important text representing it
		private string _header = "";
		// this is the hash key string of data, or the user
		private string _hash = "";
		#endregion

		#region Properties
		public object Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
		public string Header
		{
			get
			{
				return _header;
			}
			set
			{
				_header = value;
			}
		}
		public string Hash
		{
			get
			{
				return _hash;
			}
			set
			{
				_hash = value;
			}
		}
		public event DataChangedHandler DataChange
			{
			// Add and remove lock on the control instance, so subscribing from another thread
			// cannot lose a handler.
			[System.Runtime.CompilerServices.MethodImpl( 
				System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add
			{
				t = (DataChangedHandler)Delegate.Combine(t,value);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				 System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				t = (DataChangedHandler)Delegate.Remove(t,value);
			}
			}
		#endregion

		/// <summary>
		/// The newHash argument is used only as the ProjectData key; data is always read from the
		/// temp presets data.dat. The oldHash local is never read.
		/// </summary>
		public void CorrectHash(string newHash)
		{
			string oldHash = Functions.GetOldHash();
            bootstrapclickData wdata = new bootstrapclickData();
            wdata = wdata.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            // A clone is stored so the entry shares no instance with the object built here.
            Instances.ProjectData[newHash] = wdata.Clone();
			Functions.CopyPresetImages(newHash);
		}
		
		#region Local_Input_Events

		/// <summary>
		/// The cast of _data to bootstrapclickData throws if Data was not set to that type before
		/// the control loads.
		/// </summary>
		private void FennevelEdit_Load(object sender, System.EventArgs e)
		{
            Lg.LangFile = Settings.LanguageFullPath + "bootstrapclick.ini";
            toolStripLabel1.Text = Lg.GetMessage("_bootstrapclick");
			if(DataObjects.ProgramSettings.Setup.ShowTooltips)
			{
				toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
				toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
			}
			else
			{
				toolStripButton2.Text = "";
				toolStripButton1.Text = "";
			}
			// here the module's data have to be correctly
			// stored in this variable that represents
			// incoming state
            _myWork = (bootstrapclickData)_data;
			// here incoming data state is also stored
			_inComing = _myWork.Clone();
			// here the presenter object gets a clone to work with
			_myWork = _myWork.Clone();
	
			loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
			saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
			
			

			LoadControls();

			// Pending messages are handled while Loading is still true, so change events queued by
			// LoadControls do not reach SendEvent.
			Application.DoEvents();
			Loading = false;
			// Hooked only after loading, so Invalidate calls made during setup do not trigger the
			// UpdateInfo handling.
			this.Invalidated+=new InvalidateEventHandler(FennevelEdit_Invalidated);
		}

		private void LoadControls()
		{
			// here you may fill presenter controls content from data
		}

        public void UpdateData(object data)
        {

        }

		/// <summary>
		/// Does nothing while Loading is true, and also when nobody subscribes, so the buttons and
		/// MustSave are then left untouched.
		/// </summary>
		private void SendEvent()
		{
			if(Loading)return;
			// the content of e is just a clone of _mywork variable
			// which may be accessed by the receiver through a standard cast

			if(t != null)
			{
				// you may place here anything before datachange will raise
				// in this sample toolstripbuttons will enabled depending on
				// the differents between inComing and myWork variables
				bool changed=!_myWork.IsEqual(_inComing);
				toolStripButton1.Enabled=changed;
				toolStripButton2.Enabled=changed;
				Instances.MustSave=changed;
				// Receivers get a clone, so changing it cannot alter _myWork.
				t(this, _myWork.Clone());
				// SendCount only feeds the counter shown in toolStripLabel2.
				SendCount++;
				toolStripLabel2.Text=SendCount.ToString();
			}
		}

		private int SendCount=0;
		#endregion
		#region Local_Internal_Events
		/// <summary>
		/// Save: the working copy becomes the new baseline and is stored under the hash of the
		/// selected module node.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// if save toolstripbutton clicked
			// write a clone of myWork
			// to incoming data
			_inComing = _myWork.Clone();
			Instances.MustSave=false;
			toolStripButton1.Enabled=false;
			toolStripButton2.Enabled=false;
			// Throws if no module node is selected or its Tag is not a ModultreeStruct.
			ModultreeStruct _selectedData = (ModultreeStruct)
				Instances.SelectedModulNode.Tag;
			// Stores a clone of _myWork, so later edits do not change the ProjectData entry.
			Instances.ProjectData[_selectedData.Hash] = _myWork.Clone();
		}

		/// <summary>
		/// Cancel: restores the baseline as a fresh clone so the baseline stays unchanged by later
		/// edits.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			// if load or cancel toolstripbutton clicked
			// get back the incoming data states
			// with clone
			_myWork = _inComing.Clone();
			Instances.MustSave=false;
			// Raise events is useless here but i required
			// if controls are changed
			Loading=true;
			LoadControls();
			Loading=false;
			// SendEvent here lets listeners redraw from the restored state; the buttons are
			// switched off afterwards because SendEvent may have enabled them.
			SendEvent();
			toolStripButton1.Enabled=false;
			toolStripButton2.Enabled=false;
		}

		#endregion
		#region Local_Helping_Routines
		
		#endregion
		#region Module_Specific_Things

		/// <summary>
		/// Outside code can set an UpdateInfo in Tag and call Invalidate to press Save or Cancel
		/// here; each flag is cleared after use so a repeated Invalidate does not press it again.
		/// </summary>
		private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
		{
			// maybe there was needed to alter modul's state
			// from outside, i use this to eliminate some DRC
			// here is an example to how to handle automatic
			// things with uppper functions
			UpdateInfo ui = (UpdateInfo)this.Tag;
			if(ui != null)
			{
				if(ui.Ok)
				{
					toolStripButton1.PerformClick();
					ui.Ok=false;
				}
				if(ui.Cancel)
				{
					toolStripButton2.PerformClick();
					ui.Cancel=false;
				}
			}

		}

		#endregion

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
				GlobalDialogs.ModulSaver md = new GlobalDialogs.ModulSaver();
				
				md.Hash=_hash;
                // The dialog receives the live working object, not a clone.
                md.Data = _myWork;
				md.Cat="cat.hor.navi";
                md.Modul = Name;
                md.ShowDialog();
		}

		/// <summary>
		/// Resets to the type's default values, without touching the baseline, so Save and Cancel
		/// can light up.
		/// </summary>
		private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Loading=true;
            _myWork = new bootstrapclickData();
			LoadControls();
			Loading=false;
			SendEvent();
		}

		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GlobalDialogs.ModulPresetSelector md = new GlobalDialogs.ModulPresetSelector();
			md.Category="cat.hor.navi";
			md.Modul=Name;
			md.ShowDialog();
			if(md.DialogResult == DialogResult.OK)
			{
				Loading=true;
				// The preset is read through CorrectHash into ProjectData under this module's
				// hash, then copied out again as a clone.
				CorrectHash(_hash);
                // The cast throws if the ProjectData entry under _hash is not bootstrapclickData.
                bootstrapclickData IData = (bootstrapclickData)Instances.ProjectData[_hash];
				_myWork=IData.Clone();
				LoadControls();
				Loading=false;
				SendEvent();
			}

		}

		private void toolStripButton3_Click_1(object sender, EventArgs e)
		{
			
		}

		private void dropdownEdit1_Load(object sender, EventArgs e)
		{

		}

        #region Local_Data_Instance

        // this is the user data instance for working, it stores first the
		// data types and later it is modified by the user's inputs
        private bootstrapclickData _myWork = new bootstrapclickData();
		// this is the user data instance for incoming data
        private bootstrapclickData _inComing = new bootstrapclickData();

		#endregion
		// there is one local language control to work with for translating only
		private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
		// there is local setting for datainit, if still true
		// then datachange event will not raise
		private bool Loading = true;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bootstrapclick));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripLabel1,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(741, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(0, 22);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 267);
            this.panel1.TabIndex = 9;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "align-left.png");
            this.imageList1.Images.SetKeyName(1, "align-center.png");
            this.imageList1.Images.SetKeyName(2, "align-right.png");
            this.imageList1.Images.SetKeyName(3, "align-horizontal-left.png");
            this.imageList1.Images.SetKeyName(4, "align-horizontal-center.png");
            this.imageList1.Images.SetKeyName(5, "align-horizontal-right.png");
            // 
            // bootstrapclick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "bootstrapclick";
            this.Size = new System.Drawing.Size(741, 295);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
