/*
 * Edits one FennevelHeaderContentProps through a set of child editors. Load clones Props into a
 * working copy (_myWork) and a baseline (_inComing), fills the editors, then subscribes to their
 * change events. Each editor change writes into the working copy and calls SendEvent, which
 * compares it with the baseline, toggles the save and cancel buttons and Instances.MustSave, and
 * raises FennevelChange with the working copy. Save stores a clone in Instances.ProjectData under
 * the control's Name, and cancel restores the baseline; the host can trigger either through an
 * UpdateInfo in Tag.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using LangCtrl;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Components;
using VisualTemplateDesigner.GlobalDialogs;

namespace VisualTemplateDesigner.Structures.Fennevel
{
	public partial class FennevelHeaderContent : System.Windows.Forms.UserControl
	{
		public delegate void FennevelPropsChanged(object sender, object e);
		/// <summary>
		/// Backing delegate for FennevelChange; SendEvent raises it only when at least one handler
		/// is attached.
		/// </summary>
		private FennevelPropsChanged ch=null;

		/// <summary>
		/// Read only once, in Load; assigning Props afterwards has no effect on the editors.
		/// </summary>
		private object _props=new object();
		public object Props{get{ return _props;} set{_props=value;}}
		private string _header="ddd";
		public string Header{ get{return _header;} set{_header=value;} }
		
		/// <summary>
		/// Working copy that every editor writes into and that is passed to FennevelChange
		/// listeners.
		/// </summary>
		private FennevelHeaderContentProps _myWork=new FennevelHeaderContentProps();
		/// <summary>
		/// Baseline for SendEvent's changed test and the state cancel restores; save and UpdateData
		/// replace it.
		/// </summary>
		private FennevelHeaderContentProps _inComing=new FennevelHeaderContentProps();
		private FennevelHeaderContentProps _lastEvent=new FennevelHeaderContentProps();
		/// <summary>
		/// The help button is shown only if this file exists.
		/// </summary>
		private string helpFile=Language.LanguagePath + "\\help\\VTDHelp.chm";
		private string helpID="";
		/// <summary>
		/// While true, SendEvent returns at once, so values pushed into editors during Load or
		/// cancel are not reported as user edits.
		/// </summary>
		private	bool Loading=true;

		public FennevelHeaderContent()
		{
			InitializeComponent();
		}
		
		public event FennevelPropsChanged FennevelChange
		{
			add
			{
				ch+=value;
			}
			remove
			{
				ch-=value;
			}	
		}

		private void FennevelEdit_Load(object sender, System.EventArgs e)
		{
			toolStripLabel1.Text=_header;
			if(File.Exists(helpFile)) toolStripButton9.Visible=true;
			LangCtrl.LangCtrl l=new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
			// The help topic is looked up by the key Settings.PrjStructure + "." + Name, so each
			// structure/control pair can have its own topic.
			helpID=l.GetMessage(Settings.PrjStructure + "." + this.Name);

			if(!ProgramSettings.Setup.ShowTooltips) 
			{
				toolStripButton1.Text="";
				toolStripButton2.Text="";
				toolStripButton3.Text="";
				toolStripButton9.Text="";
			}
			else
			{
				toolStripButton1.Text=LangCtrl.Language.GetComText ("_save");
				toolStripButton2.Text=LangCtrl.Language.GetComText ("_cancel");
				toolStripButton3.Text=LangCtrl.Language.GetComText ("_advanced");
				toolStripButton9.Text=LangCtrl.Language.GetComText ("_help");
			}
			// The horizontal-margin editor in panel2 appears only for controls named after these
			// two stylesheets.
			if(this.Name=="style-topcontent.css" || this.Name=="style-bottomcontent.css") panel2.Visible=true;
			popupControl2.Caption=LangCtrl.Language.GetComText("_topmargin");
			popupControl3.Caption=LangCtrl.Language.GetComText("_bottommargin");
			popupControl1.Caption=LangCtrl.Language.GetComText("_leftrightmargin");
			
			// Props must hold an FennevelHeaderContentProps before Load runs, or this cast throws;
			// both copies below are clones, so edits never touch the caller's object until save.
			_myWork=(FennevelHeaderContentProps)_props;
			_inComing=_myWork.Clone();
			_myWork=_myWork.Clone();
			// In a sub-design that is not the master, master values override local ones, and the
			// baseline is re-cloned so the merged state counts as unchanged.
			if(!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode)
			{
				MergeMasterData();
				_inComing=_myWork.Clone();
			}

			LoadControls();
			Application.DoEvents();
			// From here on, Tag must hold an UpdateInfo, because the Invalidated handler casts it
			// and reads its flags.
			this.Invalidated+=new InvalidateEventHandler(FennevelEdit_Invalidated);

			strBackground1.BackgroundChanged+=new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
			strBackground1.ImageFile=this.Name;
			strBorder1.BorderDataChanged+=new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
			strRadius1.RadiusDataChanged+=new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
			strShadow1.ShadowChanged+=new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
			
			popupControl1.PopUpChanged+=new PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
			popupControl2.PopUpChanged+=new PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
			popupControl3.PopUpChanged+=new PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);

			strZindex1.ZindexChanged+=new TelveTia.strZindex.ZindexHandler(strZindex1_ZindexChanged);
			strOverflow1.OverflowChanged+=new TelveTia.strOverflow.OverflowHandler(strOverflow1_OverflowChanged);
			// Cleared last so that nothing raised while the editors and handlers were wired up
			// reaches listeners.
			Loading=false;
		}

		private void strOverflow1_OverflowChanged(object sender, string e)
		{
			_myWork.Advanced.Overflow=e;
			SendEvent();
		}

		private void strZindex1_ZindexChanged(object sender, Advanced e)
		{
			_myWork.Advanced.zIndex=e.zIndex;
			_myWork.Advanced.zIndexActive=e.zIndexActive;
			SendEvent();
		}

		private void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.HorMargin=e.Value;
			SendEvent();
		}

		private void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.MarginTop=e.Value;
			SendEvent();
		}

		private void popupControl3_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.MarginBottom=e.Value;
			SendEvent();
		}

		

		private void strNumericSlider2_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.MinHeight=e.Value;
			SendEvent();		
		}

		private void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e)
		{
			_myWork.Shadow=e;
			SendEvent();
		}

		private void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
		{
			_myWork.Radius=e;
			SendEvent();		
		}

		private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
		{
			_myWork.Border=e;
			SendEvent();
		}

		private void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
		{
			_myWork.Background=e;
			SendEvent();
		}

		private void strNumericSlider1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.Width=e.Value;
			SendEvent();		
		}


		/// <summary>
		/// If the master file exists, takes margins, radius, the advanced settings and the border's
		/// shape from the master, but keeps the local border colours and colour inheritance; the
		/// matching editors are then locked. For example, a master border of size 2 with a local
		/// red top colour becomes size 2 with a red top. If the file does not exist, nothing
		/// changes.
		/// </summary>
		private void MergeMasterData()
		{
			string ct=Settings.MyProjectSave + "\\0\\Fennevel." + this.Name + ".dat";
			if(File.Exists(ct))
			{
				FennevelHeaderContentProps m=new FennevelHeaderContentProps();
				m=m.FillData(ct, true);
				_myWork.Advanced=m.Advanced.Clone();
				_myWork.Radius=m.Radius.Clone();
				_myWork.HorMargin=m.HorMargin;
				_myWork.MarginBottom=m.MarginBottom;
				_myWork.MarginTop=m.MarginTop;
				// Starts from the master border, then copies the local colours onto each side.
				DataObjects.BorderData b=m.Border.Clone();
				b.All.Color=_myWork.Border.All.Color.Clone();
				b.Top.Color=_myWork.Border.Top.Color.Clone();
				b.Right.Color=_myWork.Border.Right.Color.Clone();
				b.Left.Color=_myWork.Border.Left.Color.Clone();
				b.Bottom.Color=_myWork.Border.Bottom.Color.Clone();
				b.ColorInherit=_myWork.Border.ColorInherit;
				b.All.ColorInherit=_myWork.Border.All.ColorInherit;
				_myWork.Border=b.Clone();
				popupControl1.Enabled=false;
				popupControl2.Enabled=false;
				popupControl3.Enabled=false;
				strRadius1.Enabled=false;
				strBorder1.ColorOnly=true;
				toolStripButton3.Enabled=false;
				strOverflow1.Enabled=false;
				strZindex1.Enabled=false;
			}

		}

		/// <summary>
		/// Pushes the working copy into every editor; callers keep Loading true so the editors'
		/// change events are ignored.
		/// </summary>
		private void LoadControls()
		{
			popupControl1.Value=_myWork.HorMargin;
			popupControl2.Value=_myWork.MarginTop;
			popupControl3.Value=_myWork.MarginBottom;
			strBackground1.Data=_myWork.Background;
			strOverflow1.Data=_myWork.Advanced.Overflow;
			strZindex1.Data=_myWork.Advanced;
			strRadius1.Data=_myWork.Radius;
			strBorder1.Data=_myWork.Border;
			strShadow1.Data=_myWork.Shadow;
		}

		/// <summary>
		/// Replaces only the baseline, so later SendEvent comparisons are made against the data
		/// passed here; the working copy and editors stay as they are.
		/// </summary>
		public void UpdateData(object data)
		{
			_lastEvent=(FennevelHeaderContentProps)data;
			_inComing=_lastEvent.Clone();
		}

		private void SendEvent()
		{
			if(Loading) return;
			if(ch!=null)
			{
				bool changed=!_myWork.IsEqual(_inComing);
				toolStripButton1.Enabled=changed;
				toolStripButton2.Enabled=changed;
				// Set both before and after raising the event, so a listener that resets MustSave
				// is overridden when it returns.
				Instances.MustSave=changed;
				ch(this, _myWork);
				Instances.MustSave=changed;
			} 
			

		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			SendEvent();
		}


		/// <summary>
		/// Save: the current edits become the new baseline.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			_inComing=_myWork.Clone();
			Instances.MustSave=false;
			toolStripButton1.Enabled=false;
			toolStripButton2.Enabled=false;
			// A separate clone is stored, so later edits to _myWork do not reach the project data.
			Instances.ProjectData[this.Name]=_myWork.Clone();
		}

		/// <summary>
		/// Cancel: editors are refilled from the baseline with events suppressed, then one
		/// SendEvent reports the restored values; because they equal the baseline, the buttons stay
		/// disabled.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			Loading=true;
			_myWork=_inComing.Clone();
			toolStripButton1.Enabled=false;
			toolStripButton2.Enabled=false;
			Instances.MustSave=false;
			LoadControls();
			Loading=false;
			SendEvent();
		}

		/// <summary>
		/// Lets the host save or cancel by setting flags and invalidating; each flag is cleared
		/// after use so a repeated invalidation does not act again.
		/// </summary>
		private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
		{
			UpdateInfo d=(UpdateInfo)this.Tag;
			if(d.Ok)
			{
				toolStripButton1.PerformClick();
				d.Ok=false;
			}
			if(d.Cancel)
			{
				toolStripButton2.PerformClick();
				d.Cancel=false;
			}
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			EditAdvanded a=new EditAdvanded();
			a.Props=_myWork.Advanced;
			a.AdvancedChanged+=new EditAdvanded.AdvancedChangedHandler(ed_AdvancedChanged);
			a.ShowDialog();		
		}

		private void ed_AdvancedChanged(object sender, Advanced e)
		{
			_myWork.Advanced=e;
			SendEvent();
		}

		private void toolStripButton9_Click(object sender, System.EventArgs e)
		{
			// Opens the table of contents first, then jumps to the topic found in Load.
			Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
			Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);

		}
	}
}
