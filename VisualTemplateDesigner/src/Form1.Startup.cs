/*
 * Sets up the main designer window and its preview environment. The constructor publishes version
 * and mode values into the shared Instances holder, starts a splash loop on backgroundWorker1 and
 * configures the Gecko engine. Form1_Load then reads settings and language files, starts the PHP
 * process handler and a local Apache on port 9002, wires event handlers and fills the tool strip
 * controls, and cancels the splash loop along the way. Meanwhile backgroundWorker2 loads module
 * presets and projects. Seldaria designs are opened from "--start=" arguments during load, or from
 * vtd.ini requests when the form is activated, and both routes go through CheckSeldariaLoad and
 * StartLoading.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Management;

using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.InternClasses;
using Generic = System.Collections.Generic;

using Utilities;

using MyDialogs;

using Gecko;

namespace VisualTemplateDesigner
{
	public partial class Form1 : Form
	{
		//Program Setup
		private int MigrationCount                         = 11;
		private string VTDVersion                          = "1.0.3.0"; //Both numbers must be synchronized (for VTD:Enterprise !!)
		/// <summary>
		/// Short form of VTDVersion without its last component; the constructor copies it to
		/// Instances.VtdVersionExtern.
		/// </summary>
		private string VTDVersionExtern                    = "1.0.3";
		/// <summary>
		/// Two-line text joined with Environment.NewLine and published as Instances.VtdCopyright.
		/// </summary>
		private string VTDCopyright  = "Robert Evsalix" + Environment.NewLine + "LORMETRA";
		private string VTDAuthor     = "Robert Evsalix";
		private string HostLanguage  = "de";

		/// <summary>
		/// Created in Form1_Load, not in the constructor, and then shared through
		/// Instances.PHP_Procedure. It is null until the form has loaded, so ch_ExeStart and
		/// similar handlers must not run earlier.
		/// </summary>
		private InternClasses.PhpProcessHandler PHP_Procedure = null;
		/// <summary>
		/// Bound to geckoWebBrowser1 in Form1_Load.
		/// </summary>
		private InternClasses.JsInjector        JS_Inject     = null;
		/// <summary>
		/// Receives the same PHP_Procedure instance in Form1_Load, so container changes and the
		/// preview share one process handler.
		/// </summary>
		private InternClasses.HandleSelector    CONT_Selector = null;
		
		//internal global variables
		Hashtable ProjectData = new Hashtable();
		/// <summary>
		/// Form1_Load assigns this same object to Instances.toolBoxData, so both references point
		/// to one instance.
		/// </summary>
		private InternClasses.ToolBoxData toolBoxData = new InternClasses.ToolBoxData();

		public bool LoadOnActivating = false;
		
		/// <summary>
		/// The default is replaced by the constructor argument before anything reads it.
		/// </summary>
		private bool TrialMode = true;
		
		/// <summary>
		/// The four help topic IDs are read from the language help index.ini near the end of
		/// Form1_Load.
		/// </summary>
		private string startupID     = "";
		private string previewID     = "";
		private string firstStepsID  = "";
		private string glossarID     = "";
		/// <summary>
		/// Path of VTDHelp.chm. If the file is missing, Form1_Load hides the help button and
		/// disables the help menu items.
		/// </summary>
		private string helpFile      = "";
			
		/// <summary>
		/// Cleared in toolStripComboBox3_SelectedIndexChanged when the user answers No or when
		/// MakePreviewMigration is true, and set back to true at the end of that handler.
		/// </summary>
		private bool MakePreviewImage     = true;
		private bool MakePreviewMigration = true; //Migration during nect start
		
		bool DesignLoaded                                 = false;
		
		/// <summary>
		/// Set to "topofpage", "mainpage" or "bottomofpage" from the index of toolStripComboBox1.
		/// </summary>
		private string currentAnchor = "";
		
		/// <summary>
		/// Result slot for FindRecursive. FoundedNode2 serves FindHashRecursive. Both start as
		/// empty nodes, not null.
		/// </summary>
		TreeNode FoundedNode = new TreeNode();
		TreeNode FoundedNode2 = new TreeNode();
		
		Generic.List<String> Header = new Generic.List<String>();
		Generic.List<String> Container1 = new Generic.List<String>();
				
		bool LoadSaveActive = false;
		
		Hashtable ModulInfos = new Hashtable();
		
		private bool HideHeaderUpdate = false;
		
		//Version migration
		bool Migration = false;
		
		bool DateTouch = true;
		
		string SelectUpdate = "";
				
		bool newInit = false;
		
		DataObjects.ProjectSettings setting = new DataObjects.ProjectSettings();

		/// <summary>
		/// Default project path. The Seldaria load methods point it at a design file only for the
		/// StartLoading call and then restore it.
		/// </summary>
		string ProjectName = Settings.MyProjects + "test.vtd";
		
		bool fileLoading = true;
		string Password = "";
		
		bool AlreadyExtracted = false;
		
		bool IgnoreMigration = false;
		
		bool IgnoreNext = false;
		
		bool LastCancel = false;
		
		bool HideEvent = false;
		bool HideBeforeSelect = false;
		
		bool DisableMove = false;
		
		string selNodeText = "";

		bool renderSave = false;
		bool SaveWait = false;
		
		GlobalDialogs.Saver ProjectSaver  = null;
		
		bool SaveToVTD = true;

		/// <summary>
		/// Set to false only around the StartSave call made when the sub-design changes.
		/// </summary>
		bool realSave = true;
		
		private System.Drawing.Size CurrentSize = new System.Drawing.Size();
		
		TreeNode NodeSave = new TreeNode();
		
		//Header Select Inhibitor...
		bool ColumnSelectorWasActive      = false;
		DataObjects.TcsData  columnDataSave            = null;

		bool ProjectEditEnabled     = true;
		
		bool AllEyeCatcher = false;
		
		bool waitTimerReady = false;
		
		/// <summary>
		/// The order matters: shared values first, then the splash worker, then
		/// InitializeComponent, and Xpcom.Initialize before any Gecko preference is written.
		/// </summary>
		public Form1(bool trial)
		{			
		   	TrialMode = trial;
		   	Instances.TrialMode = TrialMode;
		   	Instances.VtdVersion = VTDVersion;
		   	Instances.VtdVersionExtern = VTDVersionExtern;
		   	Instances.VtdCopyright = VTDCopyright;
		   	Instances.HostLanguage = HostLanguage;
		   	Instances.VtdAuthor = VTDAuthor;
		
			// Must exist before backgroundWorker1 starts, because the worker shows and closes it.
			StartSplash = new Wait();
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
        	this.backgroundWorker1.WorkerSupportsCancellation = true;
          
			// The splash loop keeps running until Form1_Load calls backgroundWorker1.CancelAsync.
			backgroundWorker1.RunWorkerAsync();
			
			Application.DoEvents();
            
            // ALWAYS call this before using methods/classes etc
            Xpcom.Initialize("./xulrunner");
            
            // Adblock deaktivieren und smotthscrolling fuer Tastatur...
			Gecko.GeckoPreferences.User["extensions.blocklist.enabled"] = false;
			Gecko.GeckoPreferences.User["general.smoothScroll"] = true;
			// Disk cache and browsing history are turned off for the embedded engine.
			Gecko.GeckoPreferences.User["browser.cache.disk.enable"] = false;
			Gecko.GeckoPreferences.User["places.history.enabled"] = false;
			String userAgent  = "GeckoFx";
			// Every request from the embedded browser reports the fixed user agent "GeckoFx".
			Gecko.GeckoPreferences.User["general.useragent.override"] = userAgent;
			
			Application.DoEvents();
			
			Instances.myBrowser = this.geckoWebBrowser1;
		}
		
		
		/// <summary>
		/// Shows the splash and then polls CancellationPending every 20 ms, pumping messages
		/// between checks. The splash closes only after CancelAsync has been called.
		/// </summary>
		void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			StartSplash.Show();
			
			Application.DoEvents();
			while (!backgroundWorker1.CancellationPending)
			{
				
				Application.DoEvents();
				
				Thread.Sleep(20);
			}

			StartSplash.Close();
		}
		

		//Try async in background...
		void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Presets load before projects. ModulPresetsReady turns true only after both calls
			// return, so it stays false if either one throws.
			InternClasses.Functions.LoadModulPresets();
			
			InternClasses.Functions.LoadProjects();
			Instances.ModulPresetsReady = true;
		}
		
		void Form1_Load(object sender, EventArgs e)
		{
			splitContainer2.SplitterDistance = 250;
 			
			//initialize the Language Object for proper usage in its form class
			InternClasses.InitLanguage.DesignForm                           = this;
			
			// psetup.Load must run before ProgramSettings.Setup.SortMode is read below.
			DataObjects.ProgramSetup psetup = new DataObjects.ProgramSetup();
			
			DataObjects.RunTimeSettings.myMain                              = this.menuStrip1;
			
			psetup.Load();
			
			Instances.SortMode = DataObjects.ProgramSettings.Setup.SortMode;
			

			// Folders and files are checked before the language .ini files are read from them.
			InternClasses.InitFolders.FolderFileCheck();
			
			LangCtrl.Language.InitComText("language/" + Settings.Language + "/common.ini");
			LangCtrl.Language.InitParaText("language/" + Settings.Language + "/paragraphs.ini");
			
			InternClasses.InitLanguage.SetLanguage();
			
			InternClasses.InitPrototypes.WritePrototypes();
			
			Instances.toolBoxData = toolBoxData;
			
			ProjectData.Clear();
  			
			this.FormClosing += new FormClosingEventHandler(Form1_FormClosing);
			
			JS_Inject = new InternClasses.JsInjector(geckoWebBrowser1);
			
			PHP_Procedure  = new InternClasses.PhpProcessHandler(geckoWebBrowser1);
			// Any running PHP process is killed before a new one starts. FlagPath, ScriptPath,
			// HtmlPath and ShowWindow have to be set before StartProcess.
			PHP_Procedure.CheckAndKillRunningProcess();
			
			PHP_Procedure.FlagPath    = Settings.MyFlagPath;
			PHP_Procedure.ScriptPath  = Settings.ScriptPath;
			PHP_Procedure.HtmlPath    = Settings.MyHtmlPath;
			
			PHP_Procedure.ShowWindow  = this.processFensterAnzeigenToolStripMenuItem.Checked;
			
			PHP_Procedure.StartProcess();
			
			Instances.PHP_Procedure = PHP_Procedure;
			Instances.previewBrowser = this.geckoWebBrowser1;
			//Each time need to disable and enable form...
			Instances.StartCature = this.screenCapsToolStripMenuItem;

			Instances.editPanel = this.editPanel;
			Instances.EditButton = this.toolStripButton6;
			
			// Only controls to hide in Preview follow these command line...
			Instances.HideControls.Add(this.toolStrip1);
			
			Instances.ModulTreeView = this.treeView2;
			
			// Absolute path built from MyExePath, while InitComText above uses a relative
			// "language/" path.
			Instances.CommonLang = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\common.ini");

			Instances.PHP_Serializer = new Utilities.PHPserializer();
			
			//Startup instance for changing containers...
			
			CONT_Selector = new InternClasses.HandleSelector();
			CONT_Selector.PHP_Procedure = PHP_Procedure;
			
			this.geckoWebBrowser1.Width = ClientRectangle.Width;
			
			//async bis Refresh, starten
			//Loads Modul-Presets and allowed modul list
			backgroundWorker2.RunWorkerAsync();

			// LanguagePath and HelpIndex have to be set before PrgLg and the help index reader
			// further down use them.
			LangCtrl.Language.LanguagePath = "language/" + Settings.Language + "/";
			LangCtrl.Language.HelpIndex = "language/" + Settings.Language + "/help/index.ini";
			this.Focus();
			timer1.Enabled = true;
			//Show Progressbar if not ready...
			Application.DoEvents();
            
            //Start Apache...
     
			
			ApacheCtrl.Apache apache = new ApacheCtrl.Apache();
			
			// Apache is stopped first and its error.log and access.log are deleted. It is
			// configured and started with Init1 only when CheckRunning reports no instance
			// afterwards.
			apache.ApacheConf = Settings.ApacheControlPath + "\\httpd.conf";
			apache.ApacheRun = Settings.ApacheControlPath + "\\apache.prj";
			apache.ApacheLogs = Settings.ApacheControlPath;
			
			apache.ApplicationDir = true;
			apache.Apachename = "Apache-Designer";
			apache.Stop();
			apache.LogDel("error.log");
			apache.LogDel("access.log");
			
			if (!apache.CheckRunning())
			{
			apache.Stop();
			apache.ApacheDir = Settings.MyExePath + "\\apache";
			// Port 9002 has to match the address passed to geckoWebBrowser1.Navigate below.
			apache.ServerPort =  "9002";
			apache.ServerPath = Settings.MyHtmlPath;
			apache.CurrentProject = Settings.MyHtmlPath;
			apache.Init1();
			}
			
			apache.Dispose();
	
			//Remove old document name
			geckoWebBrowser1.Navigate("about:blank");
			Application.DoEvents();
			
			//Close our background worker
			backgroundWorker1.CancelAsync();
			InternClasses.InitLanguage.LoadSplash();
			System.Threading.Thread.Sleep(100);
			
			// Opens the local Apache page at the "topofpage" anchor, which matches index 0 set on
			// toolStripComboBox1 next.
			geckoWebBrowser1.Navigate("localhost:9002/index.php#topofpage");
	
			// The index is set before the handler is attached, so this initial value does not
			// trigger UpdateDevice.
			toolStripComboBox1.SelectedIndex = 0;
			this.toolStripComboBox1.SelectedIndexChanged += new EventHandler(toolStripComboBox1_SelectedIndexChanged);
			
			//For disabling context menu...
			geckoWebBrowser1.DomMouseUp += new EventHandler<DomMouseEventArgs>(geckoWebBrowser1_DomMouseUp);
			geckoWebBrowser1.ShowContextMenu += new EventHandler<GeckoContextMenuEventArgs>(geckoWebBrowser1_ShowContextMenu);
			
			treeView1.MouseDown += new MouseEventHandler(treeView1_MouseDown);
			treeView1.BeforeSelect += new TreeViewCancelEventHandler(treeView1_BeforeSelect);
			
			treeView2.BeforeSelect += new TreeViewCancelEventHandler(treeView2_BeforeSelect);
			treeView2.AfterSelect += new TreeViewEventHandler(treeView2_AfterSelect);
			treeView2.BeforeCheck += new TreeViewCancelEventHandler(treeView2_BeforeCheck);
			

				this.timer2.Enabled = true;
			
			this.KeyDown += new KeyEventHandler(Form1_KeyDown);
			// With KeyPreview set, Form1_KeyDown receives keys before the focused child control
			// does.
			this.KeyPreview = true;
			this.geckoWebBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(geckoWebBrowser1_PreviewKeyDown);
			
			Utilities.Colors.PaletteMode = 0;
			
			//Init Image directories
			ImportDialogs.Import imp = new ImportDialogs.Import();
			
			// Registers six category names in the same img.cats.xml file.
			imp.AddCat2Name(DataObjects.ProgramPathes.UserImages + "/img.cats.xml", "EyeCatcher");
			imp.AddCat2Name(DataObjects.ProgramPathes.UserImages + "/img.cats.xml", "Patterns");
			imp.AddCat2Name(DataObjects.ProgramPathes.UserImages + "/img.cats.xml", "Icons 16 x 16");
			imp.AddCat2Name(DataObjects.ProgramPathes.UserImages + "/img.cats.xml", "Icons 24 x 24");
			imp.AddCat2Name(DataObjects.ProgramPathes.UserImages + "/img.cats.xml", "Icons 32 x 32");
			imp.AddCat2Name(DataObjects.ProgramPathes.UserImages + "/img.cats.xml", "Backgrounds");
			
			imp.Dispose();
			       	
			toolStripButton5.Tag = false;
			
			//become handies directories
			ArrayList Folders = InternClasses.InitFolders.InitHandies();
			
			// Fills toolStripComboBox2 with the folder names. Setting SelectedIndex to 0 below
			// requires at least one folder.
			for (int i = 0; i < Folders.Count; i++)
			{
				toolStripComboBox2.Items.Add( (string) Folders[i]);
			}					
			
			ImportDialogs.Import imp1 = new ImportDialogs.Import();
			
			Instances.ImagePool = imp1.ImageIdxRead(DataObjects.ProgramPathes.UserImages + "images.xml");
			
			imp1.Dispose();
			      
			toolStripComboBox2.SelectedIndex = 0;
			
			// Attached after SelectedIndex is set, so the initial selection does not click
			// toolStripButton5.
			this.toolStripComboBox2.SelectedIndexChanged += new EventHandler(toolStripComboBox2_SelectedIndexChanged);
			
			backgroundWorker1.CancelAsync();
			InternClasses.InitLanguage.LoadSplash();
			System.Threading.Thread.Sleep(100);
			// The form becomes fully opaque only at this point, after most of the setup is done.
			this.Opacity = 1;

			PrgLg = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "program.ini");

			Utilities.Colors.LastTenInit();
			
			Instances.ParagraphStruct = InternClasses.ParagraphFunctions.CreateParagraphTree();
			
			InternClasses.Functions.InitWindows();
			
			InternClasses.DetectBrowser.ReadBrowser();
			
			// Each menu item's Tag holds its index in BrowserList, and BrowserSelect_ItemClicked
			// reads that Tag. Entry 0 supplies the default icon. With no browsers found, both
			// browser buttons are disabled and show no image.
			if (InternClasses.DetectBrowser.BrowserList.Count>0)
			{	
				for (int i = 0; i < InternClasses.DetectBrowser.BrowserList.Count; i ++)
				{
				    ToolStripItem browserItem = new ToolStripMenuItem();
				
					browserItem.Tag = i;
					browserItem.Text = InternClasses.DetectBrowser.BrowserList[i].Name;
					browserItem.Image = InternClasses.DetectBrowser.BrowserList[i].Icon;
						
					this.BrowserSelect.Items.Add(browserItem);
				}
			
			   	this.toolStripButton14.Image = InternClasses.DetectBrowser.BrowserList[0].Icon;
			   	this.toolStripDropDownButton1.Tag = 0;
			   	this.BrowserSelect.ItemClicked += new ToolStripItemClickedEventHandler(BrowserSelect_ItemClicked);
			} else {
			   	this.toolStripDropDownButton1.Image = null;
			   	this.toolStripDropDownButton1.Enabled = false;
			   	this.toolStripButton14.Image = null;
			   	this.toolStripButton14.Enabled = false;
			}
			
			
			InternClasses.SeldariaInterface mySeldariaInterface = new InternClasses.SeldariaInterface();
			
			Instances.MySeldariaInterface = mySeldariaInterface;
			Instances.MySeldariaInterface.Init();
			
			// Attached only after MySeldariaInterface exists, because Form1_Activated calls it.
			this.FormClosed += new FormClosedEventHandler(Form1_FormClosed);
			this.Activated += new EventHandler(Form1_Activated);
			
			// This must run after MySeldariaInterface is created, because CheckSeldariaLoad and
			// SetSeldariaEdit use it.
			LoadSeldariaFileFromArgv();
			SetHeaderText();
						
			//Fill help pathes...
			this.toolStripComboBox3.SelectedIndexChanged += new EventHandler(this.toolStripComboBox3_SelectedIndexChanged);
			
			LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
			
			startupID = lc.GetMessage("startup");
			firstStepsID = lc.GetMessage("firststeps");
			glossarID = lc.GetMessage("glossar");
			previewID = lc.GetMessage("previewcontrol");
			helpFile  = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
			
			// Writes sub-style mode -1 before any design is loaded.
			VisualTemplateDesigner.InternClasses.SubDesigns.WriteSubStyleMode(-1);
			
			dateiToolStripMenuItem.DropDownOpened += new EventHandler(dateiToolStripMenuItem_DropDownOpened);
			
			this.toolStripButton21.Text = "";
			
			// The help button is shown only when the .chm file exists. Otherwise the button is
			// hidden and the five help menu items are disabled.
			if (System.IO.File.Exists(helpFile))
			{
				this.toolStripButton21.Visible = true;
			} else {
				this.toolStripButton21.Visible = false;
				
				glossarToolStripMenuItem.Enabled = false;
				indexToolStripMenuItem.Enabled = false;
				searchToolStripMenuItem.Enabled = false;
				startupToolStripMenuItem.Enabled = false;
				firststepsToolStripMenuItem.Enabled = false;
			}

		}

		void dateiToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
		{
			// Each opening makes the File drop-down 5 pixels taller than before.
			dateiToolStripMenuItem.DropDown.Height += 5;
		}
		
		/// <summary>
		/// Returns early while SubDesignIndex is -1 or nothing is selected. If a different
		/// sub-design is picked, it may ask about preview images, saves with realSave false and
		/// then opens DesignChanger, whose ExeStart event performs the switch. Afterwards
		/// toolStripButton6 is enabled only for index 0.
		/// </summary>
		void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			Application.DoEvents();
			
			//is necessary to prevent if project is loaded !!!		
			if ( (VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignIndex == -1) || (toolStripComboBox3.SelectedIndex == -1) ) return;
			
			if ( toolStripComboBox3.SelectedIndex != VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignIndex)
			{
				if (!AllEyeCatcher)
				{
				// If pictures are not generated ask...
				ConfirmForm cf = new ConfirmForm();
				
				cf.ButtonSet = ButtonSets.Yes_No;
				cf.ConfirmIcon = ConfirmIcons.Quest;
				cf.Message = LangCtrl.Language.GetComText("_preview_images_new");
				cf.MousePos = true;
				
				cf.ShowDialog();
				
				if (cf.DialogResult == DialogResult.No) MakePreviewImage = false;
				}
				
				// When MakePreviewMigration is true, preview images are skipped whatever the user
				// answered.
				if (MakePreviewMigration) MakePreviewImage = false;
				
				this.realSave = false;
				StartSave();
				this.realSave = true;
				
				GlobalDialogs.DesignChanger dlg = new GlobalDialogs.DesignChanger();
				
				dlg.ExeStart += new GlobalDialogs.DesignChanger.StartHandler(ch_ExeStart);
				
				dlg.ShowDialog();
			}
			
			
			toolStripButton6.Enabled = true;
			
			if (toolStripComboBox3.SelectedIndex > 0) 
			{
				this.toolStripButton6.Enabled = false;
			 	this.converttoToolStripMenuItem.Enabled = false;
			}
			
			MakePreviewImage = true;

		}

		/// <summary>
		/// Runs from DesignChanger. It hides the wait icon, writes and loads the sub-style for the
		/// selected index, clicks toolStripButton12 and closes the dialog. The wait icon is then
		/// turned back on.
		/// </summary>
		void ch_ExeStart(object sender, EventArgs e)
		{

			PHP_Procedure.WaitIcon = false;
			
			GlobalDialogs.DesignChanger  dlgC =  (GlobalDialogs.DesignChanger) sender;
			VisualTemplateDesigner.InternClasses.SubDesigns.WriteSubStyleMode(toolStripComboBox3.SelectedIndex);
			VisualTemplateDesigner.InternClasses.SubDesigns.LoadSubStyle(toolStripComboBox3.SelectedIndex);
			this.converttoToolStripMenuItem.Enabled = true;
			this.toolStripButton12.PerformClick();
			dlgC.doClose();
			PHP_Procedure.WaitIcon = true;

		}
		
		/// <summary>
		/// Persists SortMode and writes Mode=down into the Seldaria vtd.ini on close.
		/// </summary>
		void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			DataObjects.ProgramSettings.Setup.SortMode = Instances.SortMode;
			DataObjects.ProgramSettings.Setup.Save(DataObjects.ProgramSettings.Setup);
			
			//Close SubProject properly...
			InternClasses.IniReader vtdIni = new InternClasses.IniReader(Settings.MySeldariaDesigns + "\\vtd.ini");
			vtdIni.AddSetting("ROOT","Mode","down");
			vtdIni.SaveSettings();
		}

		/// <summary>
		/// Handles two requests from vtd.ini. "sentraknocking" is cleared first. A different design
		/// shows _close_all_retry. The same design and sub-design does nothing. A new sub-design
		/// switches toolStripComboBox3, unless toolStripButton15 is checked. Edit mode "loadsentra"
		/// resets the interface, writes Mode=sentraedit with an empty Request and loads the design.
		/// </summary>
		void Form1_Activated(object sender, EventArgs e)
		{
			//Info from Seldaria Gui (Connector or SeldariaConfig)...
			if (Instances.MySeldariaInterface.GetRequest()=="sentraknocking")
			{
				Instances.MySeldariaInterface.ClearRequest();
				if (Settings.CurrentDesign == Instances.MySeldariaInterface.GetDesign())
				{
					if (Settings.CurrentSubDesign == Instances.MySeldariaInterface.GetSubDesign()) return;

					if (!this.toolStripButton15.Checked )
					{
						// Changing the index runs toolStripComboBox3_SelectedIndexChanged, which
						// saves and switches the sub-design.
						this.toolStripComboBox3.SelectedIndex = VisualTemplateDesigner.InternClasses.SubDesigns.GetStyleIndex(Instances.MySeldariaInterface.GetSubDesign());
			
					} else {
						InfoForm  info = new InfoForm();
						info.Message = LangCtrl.Language.GetComText("_close_paramode_retry");
						info.ShowDialog(); 
						return;
					}
				} else {
					InfoForm  info = new InfoForm();
					info.Message = LangCtrl.Language.GetComText("_close_all_retry");
					info.ShowDialog(); 
					return;
				}
			}
			
			if (Instances.MySeldariaInterface.GetEditMode()=="loadsentra")
			{
				Instances.MySeldariaInterface.Init();
				InternClasses.IniReader iniReader = new InternClasses.IniReader(Settings.MySeldariaDesigns + "\\vtd.ini");
				iniReader.AddSetting("ROOT","Mode","sentraedit");
				iniReader.AddSetting("ROOT","Request","");
				iniReader.SaveSettings();
				LoadSeldariaFileFromIni();
				
			}
		}
		
		/// <summary>
		/// Syncs MySeldariaDesigns\name\design.vtd with MyProjects\name.vtd. A missing or older
		/// project copy is overwritten from the design, and equal times copy nothing. A newer
		/// project copy triggers a prompt: Yes copies it back over the design, No keeps both files,
		/// and Cancel resets the interface and returns false.
		/// </summary>
		bool CheckSeldariaLoad(string name)
		{
			string startpath = Settings.MySeldariaDesigns + "\\" + name + "\\design.vtd";
			string destpath = Settings.MyProjects + "\\" + name + ".vtd";
			
			//Check to copy to our Projects directory, check also the various vtd files date
			if (!System.IO.File.Exists(Settings.MyProjects + "\\" + name + ".vtd"))
			{
				System.IO.File.Copy(startpath, destpath,true);
			}
			else
			{
				System.IO.FileInfo dp = new System.IO.FileInfo(destpath);
				System.IO.FileInfo cp = new System.IO.FileInfo(startpath);
				
				// Only the results -1 and 1 are acted on.
				int fComp = dp.LastWriteTime.CompareTo(cp.LastWriteTime);
				if (fComp == -1)
				{
					System.IO.File.Copy(startpath, destpath,true);
				}
				
				if (fComp == 1)
				{
					MyDialogs.TriState ts = new MyDialogs.TriState();
					ts.ConfirmIcon = ConfirmIcons.Warning;
					ts.ButtonSet = ButtonSets.Yes_No;
					ts.Message = LangCtrl.Language.GetComText("_project_different_info");
					this.TopMost = false;
					ts.ShowDialog();
					if (ts.DialogResult == DialogResult.Cancel) 
					{
					Instances.MySeldariaInterface.Init();
					return false;
					}
					if (ts.DialogResult == DialogResult.Yes) 
					{
					System.IO.File.Copy(destpath, startpath, true);
					}
				}
			}
			
			// Both success paths return true with TopMost cleared.
			this.TopMost = false;
			return true;
		}
		
		/// <summary>
		/// Reads design and sub-design from the interface and syncs the files. StartLoading runs
		/// with ProjectName temporarily set to the design file. SetSeldariaEdit is called only if
		/// DesignLoaded became true.
		/// </summary>
		void LoadSeldariaFileFromIni()
		{
			string fname = ""; //if user dont want to load seldaria files...

			string subDsgn = "";
			string dsgn = "";

			this.Focus();
			
			//Only read ini, since Connector has bested it (Startup first shot)
			dsgn = Instances.MySeldariaInterface.GetDesign();
			subDsgn = Instances.MySeldariaInterface.GetSubDesign();
			
			fname = Settings.MySeldariaDesigns + "\\" + dsgn + "\\design.vtd";
			
			if (!CheckSeldariaLoad(dsgn)) return;
				
			//Load File
			string SaveName = ProjectName;
			ProjectName = fname;
			DesignLoaded = false;
			StartLoading();
			
			//INI Lese Edit-Mode...
			ProjectName = SaveName;
			if (DesignLoaded)
			{	
				Instances.MySeldariaInterface.SetSeldariaEdit(dsgn, subDsgn);
			}
		}
		
		/// <summary>
		/// timer1 is disabled while arguments are processed and re-enabled on every exit path.
		/// Arguments that do not start with "--start=", including the executable path in argv[0],
		/// are skipped.
		/// </summary>
		void LoadSeldariaFileFromArgv()
		{
			timer1.Enabled = false;
			
			string fname = ""; //if user dont want to load seldaria files...
			string dsgn = "";
			this.Focus();

			//Third try via argv...
			string[] argv = Environment.GetCommandLineArgs();
			for (int i = 0; i < argv.Length ; i++)
			{
				string str = argv[i];
				// Arguments have the form --start=<design>. For example, --start=shop loads
				// MySeldariaDesigns\shop\design.vtd. Every matching argument triggers a load, so the
				// last one stays open.
				if (str.StartsWith("--start="))
				{
					//Special argument
					dsgn = str.Replace("--start=","");
					fname = Settings.MySeldariaDesigns + "\\" + dsgn + "\\design.vtd";
					
					if (!CheckSeldariaLoad(dsgn)) { timer1.Enabled = true; return; }
						
					//Load File
					string SaveName = ProjectName;
					ProjectName = fname;
					DesignLoaded = false;
					
					//If SUbDesign is null product configuration with plugin (desired...)
					InternClasses.IniReader r = new InternClasses.IniReader(Settings.MySeldariaDesigns + "\\vtd.ini");

					// SubDesign is read from vtd.ini before Mode and Request are rewritten. Unlike
					// LoadSeldariaFileFromIni, SetSeldariaEdit is called here without checking
					// DesignLoaded.
					Settings.CurrentSubDesign = r.GetSetting("ROOT","SubDesign");
					
					//Switching on....
					r.AddSetting("ROOT","Mode","sentraedit");
					r.AddSetting("ROOT","Request","");
					r.SaveSettings();

					StartLoading();
					
					//INI Lese Edit-Mode...
					ProjectName = SaveName;
					Instances.MySeldariaInterface.SetSeldariaEdit(dsgn, Settings.CurrentSubDesign);

				}
			}
			timer1.Enabled = true;
		}
				
		
		/// <summary>
		/// The clicked item's Tag is its BrowserList index. It is stored on
		/// toolStripDropDownButton1, the icon is updated and toolStripButton14 is clicked.
		/// </summary>
		void BrowserSelect_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		   	toolStripDropDownButton1.Tag = e.ClickedItem.Tag;
		   	toolStripButton14.Image = InternClasses.DetectBrowser.BrowserList[(int) e.ClickedItem.Tag].Icon;
		   	toolStripButton14.PerformClick();
		}
		
		void toolStripComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			// If toolStripButton5 is not checked, clicking it handles the change. Otherwise the
			// device view is refreshed with UpdateDevice(true).
			if (!toolStripButton5.Checked) this.toolStripButton5.PerformClick(); else UpdateDevice(true);
			this.toolStrip1.Focus();
		}
		
		void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			// Indexes outside 0 to 2 leave the previous anchor unchanged before UpdateDevice runs.
			if (toolStripComboBox1.SelectedIndex==0) currentAnchor = "topofpage";
			if (toolStripComboBox1.SelectedIndex==1) currentAnchor = "mainpage";
			if (toolStripComboBox1.SelectedIndex==2) currentAnchor = "bottomofpage";
			UpdateDevice(false);
			toolStrip1.Focus();
		}


		/// <summary>
		/// F5 clicks toolStripButton1. While MustSave is set and an editor is active, Return sets
		/// Ok and Escape sets Cancel on the UpdateInfo in the editor's Tag, then the editor is
		/// repainted.
		/// </summary>
		void geckoWebBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.F5) 
			{
				toolStripButton1.PerformClick();
			}
			
			if (Instances.MustSave)
			{
				if (e.KeyCode == Keys.Return && Instances.CurrentEditor!=null) 
				{
					UpdateInfo inf = (UpdateInfo) Instances.CurrentEditor.Tag;
					inf.Ok = true;
					Instances.CurrentEditor.Invalidate();
				}
				
				if (e.KeyCode == Keys.Escape && Instances.CurrentEditor!=null) {
					UpdateInfo inf = (UpdateInfo) Instances.CurrentEditor.Tag;
					inf.Cancel = true;
					Instances.CurrentEditor.Invalidate();
				}
			}
		}
		
		// Mostly needed with LinUX...
		void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			
			// Same key handling as the browser's PreviewKeyDown, except that handled keys are
			// marked with e.Handled.
			if (e.KeyCode == Keys.F5)
			{
				
				toolStripButton1.PerformClick();
				e.Handled = true;
			}
			
			if (Instances.MustSave)
			{
				if (e.KeyCode == Keys.Return && Instances.CurrentEditor!=null) 
				{
					UpdateInfo inf = (UpdateInfo) Instances.CurrentEditor.Tag;
					inf.Ok = true;
					e.Handled = true;
					Instances.CurrentEditor.Invalidate();
				}
				
				if (e.KeyCode == Keys.Escape && Instances.CurrentEditor!=null) 						{

					UpdateInfo inf = (UpdateInfo) Instances.CurrentEditor.Tag;
					inf.Cancel = true;
					e.Handled = true;
					Instances.CurrentEditor.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Every node whose ModultreeStruct.Text equals "_" + search is selected in turn. The last match
		/// in depth-first order stays selected. Every Tag must be a ModultreeStruct.
		/// </summary>
		private void SelectRecursive(TreeNode treeNode, string search)
    	{
    		
    		VisualTemplateDesigner.InternClasses.ModultreeStruct ts = (VisualTemplateDesigner.InternClasses.ModultreeStruct) treeNode.Tag;
    		if (ts.Text == ("_" + search) ) 
    		{
        			treeView1.SelectedNode = treeNode;
        			treeNode.EnsureVisible();
    		}
    		// Search each child node recursively.
    		foreach (TreeNode tn in treeNode.Nodes)
    		{
    			SelectRecursive(tn,search);
    		}
    	}
		
    	/// <summary>
    	/// A match is stored in FoundedNode and its children are not searched. The return value is
    	/// the node itself when it matches or has no children, and otherwise whatever the last
    	/// child call returned. Example: with a root whose children are A, a match, and B, a leaf
    	/// with no match, FoundedNode becomes A but the call returns B.
    	/// </summary>
    	private TreeNode FindRecursive(TreeNode treeNode, string search)
    	{
    		VisualTemplateDesigner.InternClasses.ModultreeStruct ts = (VisualTemplateDesigner.InternClasses.ModultreeStruct) treeNode.Tag;
    		
    		if (ts.Text == ("_" + search) ) 
    		{
        			FoundedNode=treeNode;
    		}
    		else 
    		{
    			// Search each child node recursively.
    			foreach (TreeNode tn in treeNode.Nodes)
    			{
    				treeNode=FindRecursive(tn,search);
    			}
    		}
    		
    		return treeNode;
    	}
    	
		/// <summary>
		/// A node matches when its Hash equals search exactly, and the match is stored in
		/// FoundedNode2. The children of a match are not searched. Every Tag must be a ModultreeStruct.
		/// </summary>
		private TreeNode FindHashRecursive(TreeNode treeNode, string search)
    	{
    		VisualTemplateDesigner.InternClasses.ModultreeStruct ts = (VisualTemplateDesigner.InternClasses.ModultreeStruct) treeNode.Tag;
    		
    		if (ts.Hash == search) 
    		{
        			FoundedNode2 = treeNode;
    		}
    		else
    		{// Search each child node recursively.
    			foreach (TreeNode tn in treeNode.Nodes)
    			{
    				treeNode = FindHashRecursive(tn,search);
    			}
    		}
    		
    		// As in FindRecursive, the result to read is FoundedNode2, because the return value
    		// comes from the last child searched.
    		return treeNode;
    	}
	}
}
