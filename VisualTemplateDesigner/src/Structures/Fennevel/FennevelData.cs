/*
 * Maps each page-area selector, such as "style-main.css", to a property object and drives how
 * those objects are loaded, defaulted, edited and sent on. FillContainer loads an area's saved
 * data when the project's .dat file exists and otherwise falls back to InitContainer's defaults.
 * InitStructure builds the 13-node structure tree, sends an "InitStructure" command and reads back
 * a list of containers, then queues default data for each of them and waits until the command
 * buffer is done. Edit swaps the editor in the shared edit panel for the selected node and wires
 * its change event to edit_FennevelChange. That handler forwards edits either as a global reload
 * or as a preview update. Shared state lives in Instances (ProjectData, CurrentEditor,
 * currentControl, PHP_Procedure).
 */
using System;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures.Fennevel
{
	/// <summary>
	/// Static entry points for the Fennevel page structure: per-area defaults, loading saved style
	/// settings, building the structure tree, opening editors and forwarding edits to the preview.
	/// </summary>
	public static class FennevelData {
		/// <summary>
		/// The type returned depends on the selector, so callers must cast. For example,
		/// "style-main.css" with a saved file yields a FennevelHeaderProps read from the work path.
		/// </summary>
		public static object FillContainer(string Container)
		{
			// Returned only when a saved file exists but the name matches no branch.
			object back = new object();
			// For "style-main.css" this checks the work path for Settings.PrjStructure +
			// ".style-main.css.dat".
			if(System.IO.File.Exists(Settings.MyProjectWorkPath+Settings.PrjStructure+"."+Container+".dat"))
			{
				if(Container == "style-body.css")
				{
					DataObjects.BodyData ret = new DataObjects.BodyData();
					// Before loading, each branch writes a freshly constructed instance to the
					// prototypes folder. That file name uses the literal "Fennevel." prefix rather
					// than PrjStructure.
					Utilities.Utils.SavePhpSerialized(ret,Settings.MyProjectPrototypes+"Fennevel."+Container+".dat");
					ret = ret.FillData(Settings.PrjStructure+"."+Container+".dat",false);
					return ret;
				}
				if(Container == "style-html.css")
				{
					DataObjects.HtmlData ret = new DataObjects.HtmlData();
					Utilities.Utils.SavePhpSerialized(ret,Settings.MyProjectPrototypes+"Fennevel."+Container+".dat");
					ret = ret.FillData(Settings.PrjStructure+"."+Container+".dat");
					return ret;
				}
				if(Container == "style-wrapper.css")
				{
					FennevelProps ret = new FennevelProps();
					Utilities.Utils.SavePhpSerialized(ret,Settings.MyProjectPrototypes+"Fennevel."+Container+".dat");
					// Only the wrapper passes true, which makes FennevelProps.FillData read from the
					// temp path; the other areas pass false and read from the work path.
					ret = ret.FillData(Settings.PrjStructure+"."+Container+".dat",true);
					return ret;
				}
				// The five content areas, including top and bottom content, share one props type.
				if(Container == "style-headercontent.css" || Container == "style-maincontent.css" ||  Container == "style-footercontent.css" || Container == "style-topcontent.css" || Container == "style-bottomcontent.css" )
				{
					FennevelHeaderContentProps ret = new FennevelHeaderContentProps();
					Utilities.Utils.SavePhpSerialized(ret,Settings.MyProjectPrototypes+"Fennevel."+Container+".dat");
					ret = ret.FillData(Settings.PrjStructure+"."+Container+".dat",false);
					return ret;
				}
				if(Container == "style-header.css" || Container == "style-main.css" || Container == "style-footer.css")
				{
					FennevelHeaderProps ret = new FennevelHeaderProps();
					Utilities.Utils.SavePhpSerialized(ret,Settings.MyProjectPrototypes+"Fennevel."+Container+".dat");
					ret = ret.FillData(Settings.PrjStructure+"."+Container+".dat",false);
					return ret;
				}

			} else {
				// No saved file means the area gets in-memory defaults, and nothing is written to
				// disk.
				return InitContainer(Container);
			}
			return back;
		}

		public static string GetGlobalContainer()
		{
			return "style-wrapper.css";
		}

		/// <summary>
		/// Writes a constructor-default FennevelProps, without InitContainer's "center" PageAlign,
		/// under the literal "Fennevel." prefix. FillContainer finds this file only when
		/// Settings.PrjStructure is "Fennevel".
		/// </summary>
		public static void LoadDefaults() {
			FennevelProps ret = new FennevelProps();
			Utilities.Utils.SavePhpSerialized(ret,Settings.MyProjectWorkPath+"Fennevel.style-wrapper.css.dat");
		}
		
		public static void SendUpdateTcs()
		{
			
		}
		
		/// <summary>
		/// Maps an outer area to its inner content area, so "header" becomes "headercontent". Any
		/// other name, such as "topcontent", is returned unchanged.
		/// </summary>
		public static string TranslateContainer(string Container)
		{
			if(Container == "header") return "headercontent"; else
			if(Container == "footer") return "footercontent"; else
			if(Container == "main") return "maincontent"; else
			                  return Container;
		}
		
		/// <summary>
		/// Any unrecognised name, including an empty string, yields a bare object.
		/// </summary>
		public static object InitContainer(string Container)
		{
			object back = new object{};
			if(Container == "style-body.css")
			{
				DataObjects.BodyData ret = new DataObjects.BodyData();
				ret.Background.BackColor.Color = "#ffffff";
				ret.Font.FontFamily = "Arial";
				return ret;
			}
			else if(Container == "style-html.css")
			{
				DataObjects.HtmlData ret = new DataObjects.HtmlData();
				ret.Background.BackColor.Color = "#ffffff";
				return ret;
			}
			else if(Container == "style-wrapper.css")
			{
				FennevelProps ret = new FennevelProps();
				ret.PageAlign = "center";
				return ret;
			} 
			else if(Container == "style-headercontent.css" || Container == "style-maincontent.css" || Container == "style-topcontent.css" || Container == "style-bottomcontent.css" || Container == "style-footercontent.css")
			{
				FennevelHeaderContentProps ret = new FennevelHeaderContentProps();
				ret.Background.Active = false;
				ret.Background.BackGroundMode = "Color";
				ret.Border.Mode = 0;
				ret.Border.Active = true;
				ret.Border.All.Color.Color = "#cccccc";
				ret.Border.All.Size = 3;
				ret.Background.BackColor.Color = "#FFFFFF";
				
				return ret;
			}
			else if(Container == "style-header.css" || Container == "style-main.css" || Container == "style-footer.css")
			{
				FennevelHeaderProps ret = new FennevelHeaderProps();
				ret.Background.Active = false;
				ret.Background.BackGroundMode = "Color";
				ret.Border.Mode = 0;
				// This differs from the content areas only here: the border is inactive, but its
				// colour and size are preset so that enabling it shows the same size-3 #cccccc
				// border.
				ret.Border.Active = false;
				ret.Border.All.Color.Color = "#cccccc";
				ret.Border.All.Size = 3;
				ret.Background.BackColor.Color = "#FFFFFF";
				return ret;
			} else return back;
		}
		
		/// <summary>
		/// The six arrays are parallel and indexed by node, so all must stay the same length (13)
		/// because the loop reads each by i. parents holds the index of a node's parent, with node
		/// 0 as its own parent. For example, node 5 "_headercontent" chains through 4 "_header", 2
		/// "_body" and 1 "_html" to 0. Only nodes 5, 7, 8 and 9 are fillable. Edit opens no editor
		/// for the selectors of html, body, _topcontainer or _bottomcontainer.
		/// </summary>
		public static bool InitStructure(System.Windows.Forms.TreeView tree)
		{
			string[] names = new string[] {"_structure","_html","_body","_topcontainer","_header","_headercontent","_main","_topcontent","_maincontent","_bottomcontent","_footer","_footercontent","_bottomcontainer"};
			int[] parents = new int[] {0,0,1,2,2,4,2,6,6,6,2,10,2};
			bool[] fillables = new bool[] {false,false,false,false,false,true,false,true,true,true,false,false,false};
			string[] selectors = new string[] {"style-wrapper.css","style-html.css","style-body.css","_topcontainer","style-header.css","style-headercontent.css","style-main.css","style-topcontent.css","style-maincontent.css","style-bottomcontent.css","style-footer.css","style-footercontent.css","_bottomcontainer"};
			string[] classes = new string[] {"","","","bodybegin","header","headercontent","main","topcontent","maincontent","bottomcontent","_footer","footercontent","_bottomcontainer"};
			string[] editors = new string[] {"struct","common","common","struct","struct","struct","struct","struct","struct","struct","struct","struct","struct"};
			System.Collections.Generic.List<InternClasses.ModultreeStruct> ts = new System.Collections.Generic.List<InternClasses.ModultreeStruct>();
			for(int i=0;i<names.Length;i++)
			{
				InternClasses.ModultreeStruct tn = new InternClasses.ModultreeStruct();
				tn.Fillable=fillables[i];
				// Name and Parent are node indexes stored as strings.
				tn.Name=i.ToString();
				tn.Parent=parents[i].ToString();
				tn.Text=names[i];
				tn.Container=classes[i];
				tn.Hash=classes[i];
				tn.Selector=selectors[i];
				tn.Editor=editors[i];
				ts.Add(tn);
			}
			// Node 0's selector is the wrapper, the same value GetGlobalContainer returns.
			InternClasses.Instances.designGlobals = selectors[0];
			InternClasses.Functions.FillTree(tree,ts);
			InternClasses.Functions.SendCommand(new object { },Settings.PrjStructure,"InitStructure",false);
			// Reads the container list from result.ini under the flag path after the command has
			// been sent; a missing file makes the StreamReader throw.
			System.IO.TextReader SR=new System.IO.StreamReader(Settings.MyFlagPath+"/result.ini");
			string result = SR.ReadToEnd().Trim();
			SR.Close();
			SR.Dispose();
			string[] aresult = result.Split('|');
			// Clearing first means only the commands queued below run on CmdBufferExec.
			Instances.PHP_Procedure.CmdBufferClear();
			// An empty result still splits into one empty name, which queues a bare object from
			// InitContainer.
			for(int i=0;i<aresult.Length;i++)
			{
				InternClasses.CommandData Cmd = new CommandData{};
				Cmd.Command = InternClasses.UpdateCmds.CssStructureUpdate.ToString();
				Cmd.Modul = Settings.PrjStructure;
				Cmd.Container = aresult[i];
				Cmd.Data = InitContainer(aresult[i]);
				Cmd.Mode = InternClasses.CommandMode.advanced;
				Cmd.Copy2Work=true;
				InternClasses.Instances.PHP_Procedure.CmdBufferAdd(Cmd);
			}
			// The "footer" container, which is not a style file, is queued only when its .dat file
			// is absent from the work path.
			if(!System.IO.File.Exists(Settings.MyProjectWorkPath+Settings.PrjStructure+".footer.dat"))
			{
				InternClasses.CommandData Cmd = new CommandData{};
				Cmd.Command = InternClasses.UpdateCmds.CssStructureUpdate.ToString();
					Cmd.Modul = Settings.PrjStructure;
					Cmd.Container = "footer";
					Cmd.Data = new DataObjects.FooterData();
					Cmd.Mode = InternClasses.CommandMode.advanced;
					Cmd.Copy2Work=true;
					InternClasses.Instances.PHP_Procedure.CmdBufferAdd(Cmd);
			}
			InternClasses.Instances.PHP_Procedure.CmdBufferExec();
			// Pumps UI messages while the procedure is busy, so the method returns only after the
			// queued commands finish; it always returns true.
			while(InternClasses.Instances.PHP_Procedure.isBusy())
			{
				Application.DoEvents();
			}
			return true;
		}

		public static void Edit()
		{
			// The selected node's Tag must be a ModultreeStruct, as InitStructure created it.
			// Reselecting the open selector does nothing.
			InternClasses.ModultreeStruct mod = (InternClasses.ModultreeStruct) InternClasses.Instances.SelectedStructureNode.Tag;
			if(InternClasses.Instances.currentControl == mod.Selector)
			{
				
			}
			else {
				// The catch absorbs the failure when no editor is open yet, as on the first call.
				try {
					InternClasses.Instances.CurrentEditor.Dispose();
					InternClasses.Instances.CurrentEditor = null;
					// Cleared so that, when no branch below matches, no selector stays marked as
					// open.
					InternClasses.Instances.currentControl="";
				} catch {  }
				if(mod.Selector=="style-wrapper.css")
				{
					// A missing entry is created from the constructor, not from InitContainer's
					// defaults.
					if(!Instances.ProjectData.ContainsKey(mod.Selector)) Instances.ProjectData.Add(mod.Selector,new FennevelProps());
					FennevelEdit form = new FennevelEdit();
					form.FennevelChange-=new FennevelEdit.FennevelPropsChanged(edit_FennevelChange);
					form.FennevelChange+=new FennevelEdit.FennevelPropsChanged(edit_FennevelChange);
					FennevelProps Props = (FennevelProps) InternClasses.Instances.ProjectData[mod.Selector];
					// The wrapper editor is given the shared instance itself; it edits a clone of it,
					// so its edits reach ProjectData only on Save. The other two editors below get a Clone.
					form.Props=Props;
					form.Tag=new UpdateInfo();
					form.Dock=System.Windows.Forms.DockStyle.Fill;
					// The form's Name becomes the selector. edit_FennevelChange reads it back as
					// the module name.
					form.Name=mod.Selector;
					InternClasses.Instances.currentControl = mod.Selector;
					form.Header = Instances.StructLang.GetMessage(mod.Text);
					Instances.CurrentEditor=form;
					InternClasses.Instances.editPanel.Controls.Add(form);
				}
				if(mod.Selector=="style-headercontent.css" || mod.Selector=="style-maincontent.css" || mod.Selector=="style-topcontent.css" || mod.Selector=="style-bottomcontent.css" || mod.Selector=="style-footercontent.css")
				{
					if(!Instances.ProjectData.ContainsKey(mod.Selector)) Instances.ProjectData.Add(mod.Selector,new FennevelHeaderContentProps());
					FennevelHeaderContent form = new FennevelHeaderContent();
					form.FennevelChange-=new FennevelHeaderContent.FennevelPropsChanged(edit_FennevelChange);
					form.FennevelChange+=new FennevelHeaderContent.FennevelPropsChanged(edit_FennevelChange);
					FennevelHeaderContentProps Props = (FennevelHeaderContentProps) InternClasses.Instances.ProjectData[mod.Selector];
					form.Props=Props.Clone();
					form.Tag=new UpdateInfo();
					form.Dock=System.Windows.Forms.DockStyle.Fill;
					form.Name=mod.Selector;
					InternClasses.Instances.currentControl = mod.Selector;
					form.Header=Instances.StructLang.GetMessage(mod.Text);
					Instances.CurrentEditor=form;
					InternClasses.Instances.editPanel.Controls.Add(form);
				}
				if(mod.Selector=="style-header.css" || mod.Selector=="style-main.css" || mod.Selector=="style-footer.css")
				{
					if(!Instances.ProjectData.ContainsKey(mod.Selector)) Instances.ProjectData.Add(mod.Selector,new FennevelHeaderProps());
					FennevelHeader form = new FennevelHeader();
					form.FennevelChange-=new FennevelHeader.FennevelPropsChanged(edit_FennevelChange);
					form.FennevelChange+=new FennevelHeader.FennevelPropsChanged(edit_FennevelChange);
					FennevelHeaderProps Props = (FennevelHeaderProps) InternClasses.Instances.ProjectData[mod.Selector];
					form.Props=Props.Clone();
					form.Tag=new UpdateInfo();
					form.Dock=System.Windows.Forms.DockStyle.Fill;
					form.Name=mod.Selector;
					InternClasses.Instances.currentControl = mod.Selector;
					form.Header=Instances.StructLang.GetMessage(mod.Text);
					Instances.CurrentEditor=form;
					InternClasses.Instances.editPanel.Controls.Add(form);
				}
			}
		}
		
		/// <summary>
		/// The handler dispatches on e's exact runtime type; only a FennevelProps, from the wrapper
		/// editor, takes the global path.
		/// </summary>
		private static void edit_FennevelChange(object sender, object e)
		{
			if(e.GetType()==typeof(FennevelProps))
			{
				InternClasses.Functions.UpdateSlaves(e,InternClasses.Instances.CurrentEditor.Name);
				InternClasses.CommandData Cmd = new CommandData{};
				Cmd.Mode = InternClasses.CommandMode.advanced;
				// Here Container carries the structure and Modul carries the editor's selector,
				// the reverse of the roles InitStructure uses.
				Cmd.Container = Settings.PrjStructure;
				Cmd.Modul = InternClasses.Instances.CurrentEditor.Name;
				Cmd.Data = new object{};
				Cmd.Command = "LoadGlobals";
				InternClasses.Instances.PHP_Procedure.CmdBufferAdd(Cmd);
				InternClasses.Functions.SetSave(true);
				// Unlike InitStructure, this does not wait for the procedure to finish.
				InternClasses.Instances.PHP_Procedure.CmdBufferExec();
			} else {
				// Header and content edits go straight to the preview as a CSS structure update.
				InternClasses.Functions.SetSave(true);
				InternClasses.Functions.UpdatePreview(e,InternClasses.UpdateCmds.CssStructureUpdate);
			}
		}
	}
}
