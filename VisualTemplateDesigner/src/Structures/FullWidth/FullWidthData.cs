/*
 * Sets up and edits the full-width page structure. InitStructure builds the tree from parallel
 * arrays, sends an InitStructure command, and then queues a default style object for each
 * container named in the reply file. Edit opens the editor control that matches the selected
 * node's selector. FillContainer and InitContainer map the same selector names to the same types:
 * the first loads a saved .dat file when one exists, and the second builds defaults. Editors are
 * tracked through the shared Instances state (CurrentEditor, currentControl, ProjectData,
 * editPanel), and their change events come back through edit_FennevelChange.
 */
using System;
using System.Windows.Forms;
using DataObjects;
using Utilities;
using VisualTemplateDesigner.InternClasses;


namespace VisualTemplateDesigner.Structures.FullWidth
{
	public static class FullWidthData
	{
		/// <summary>
		/// Returns the style object for a selector file name such as "style-main.css". If &lt;work
		/// path&gt;&lt;PrjStructure&gt;.&lt;Container&gt;.dat exists, the loader for that
		/// selector's type reads it. Each loader gets the name without the work path and picks the
		/// folder itself; the two wrapper types read from the temp path because they are passed
		/// true. When the file is missing, InitContainer's defaults are returned.
		/// </summary>
		public static object FillContainer(string Container)
		{
			object o = new object();
			if (System.IO.File.Exists(Settings.MyProjectWorkPath+Settings.PrjStructure+"."+Container+".dat")){
				if (Container =="style-body.css") {
					BodyData bd = new BodyData();
					bd = bd.FillData(Settings.PrjStructure+"."+Container+".dat", false);
					return bd;
				}
				else if (Container=="style-html.css") {
					HtmlData hd = new HtmlData();
					hd = hd.FillData(Settings.PrjStructure+"."+Container+".dat");
					return hd;
				}
				
								
				else if (Container=="style-wrapper.css") {
					FullWidthProps f = new FullWidthProps();
					f = f.FillData(Settings.PrjStructure+"."+Container+".dat",true);
					return f;
				}
				
				else if (Container=="style-fullwidthwrapper.css") {
					FullWidthWrapperProps c = new FullWidthWrapperProps();
					c = c.FillData(Settings.PrjStructure+"."+Container+".dat",true);
					return c;
				}
				
					else if ((Container=="style-headercontent.css")||
					(Container=="style-maincontent.css")||
					(Container=="style-footercontent.css")||
					(Container=="style-topcontent.css")||
					(Container=="style-bottomcontent.css")) {
					FullWidthHeaderContentProps h = new FullWidthHeaderContentProps();
					h = h.FillData(Settings.PrjStructure+"."+Container+".dat");
					return h;
				}
				
				else if ((Container=="style-header.css")||
					(Container=="style-main.css")||
					(Container=="style-footer.css")) {
					FullWidthHeaderProps h = new FullWidthHeaderProps();
					h = h.FillData(Settings.PrjStructure+"."+Container+".dat");
					return h;
				}
				
			}
			
			else {
				return InitContainer(Container);
			}
			
			// Reached only when the file exists but the name matches none of the branches, so the
			// caller gets a bare object.
			return o;
			
		}
		
		/// <summary>
		/// Same selector as Selectors[0] in InitStructure, which is also stored in
		/// Instances.designGlobals.
		/// </summary>
		public static string GetGlobalContainer()
		{
			return "style-wrapper.css";
		}
		
		/// <summary>
		/// Writes a FullWidthProps with its field defaults (for example Width 1000 and CbMinWidth
		/// 320). The file name uses the fixed prefix "FullWidth." rather than
		/// Settings.PrjStructure.
		/// </summary>
		public static void LoadDefaults()
		{
			FullWidthProps p = new FullWidthProps();
			Utils.SavePhpSerialized(p, Settings.MyProjectWorkPath+"FullWidth.style-wrapper.css.dat");
		}
		
		public static void SendUpdateTcs()
		{
			
		}
		
		/// <summary>
		/// Maps the three area names to their inner content names, so "footer" becomes
		/// "footercontent". Any other name, "topcontent" included, comes back unchanged.
		/// </summary>
		public static string TranslateContainer(string Container)
		{
			if (Container == "header") {
				return "headercontent";
			}
			else if (Container == "footer") {
				return "footercontent";
			}
			else if (Container == "main") {
				return "maincontent";
			}
			else return Container;
		}
		
		/// <summary>
		/// Builds default style data without touching disk. Content selectors get an active border
		/// of size 3 in #cccccc. The header, main and footer areas get the same values but with the
		/// border inactive. Both kinds keep an inactive white background in Color mode, and unknown
		/// names return a bare object.
		/// </summary>
		public static object InitContainer(string Container)
		{
			object o = new object();
			if (Container == "style-body.css") {
				BodyData bd = new BodyData();
				bd.Background.BackColor.Color = "#ffffff";
				bd.Font.FontFamily = "Arial";
				return bd;
			}
			
			else if (Container == "style-html.css") {
				HtmlData hd = new HtmlData();
				hd.Background.BackColor.Color = "#ffffff";
				return hd;
			}
			
			else if (Container=="style-wrapper.css") {
					FullWidthProps f = new FullWidthProps();
					f.PageAlign = "center";
					return f;
				}
				
				else if (Container=="style-fullwidthwrapper.css") {
					FullWidthWrapperProps c = new FullWidthWrapperProps();
					return c;
				}
				
					else if ((Container=="style-headercontent.css")||
					(Container=="style-maincontent.css")||
					(Container=="style-topcontent.css")||
					(Container=="style-bottomcontent.css")||
					(Container=="style-footercontent.css")) {
					FullWidthHeaderContentProps h = new FullWidthHeaderContentProps();
					h.Background.Active = false;
					h.Background.BackGroundMode = "Color";
					h.Border.Mode = 0;
					h.Border.Active = true;
					h.Border.All.Color.Color = "#cccccc";
					h.Border.All.Size = 3;
					h.Background.BackColor.Color = "#FFFFFF";
					return h;
				}
				
				else if ((Container=="style-header.css")||
					(Container=="style-main.css")||
					(Container=="style-footer.css")) {
					FullWidthHeaderProps h = new FullWidthHeaderProps();
					h.Background.Active = false;
					h.Background.BackGroundMode = "Color";
					h.Border.Mode = 0;
					h.Border.Active = false;
					h.Border.All.Color.Color = "#cccccc";
					h.Border.All.Size = 3;
					h.Background.BackColor.Color = "#FFFFFF";
					return h;
				}
			
			return o;
		}
		
		
		public static bool InitStructure(TreeView tree)
		{
			// The six arrays below are parallel: index i describes one node, whose Name is i as a
			// string. Parent[i] holds the index of that node's parent, so every array must keep 14
			// entries in the same order.
			string[] Headers = new string[14] {"_structure", 
				"_html",
				"_body",
				"_topcontainer",
				"_wrapper",
				"_header", 
				"_headercontent", 
				"_main",
				"_topcontent",
				"_maincontent",
				"_bottomcontent",
				"_footer", 
				"_footercontent",
				"_bottomcontainer"};
			
			// For example, _headercontent (6) sits under _header (5), which sits under _wrapper
			// (4), then _body (2), then _html (1). Entry 0 points at itself.
			int[] Parent = new int[14] {0,0,1,2,2,4,5,4,7,7,7,4,11,2};
			
			// Only the four inner nodes headercontent, topcontent, maincontent and bottomcontent
			// are fillable; footercontent is not.
			bool[] Fillable = new bool[14] {false,false,false,false,false,false,true,false,true,true,true,false,false,false};
			
			// Edit has branches only for the wrapper, full-width wrapper, area and content
			// selectors. Html and body are marked for the "common" editor, and the top and bottom
			// container names match no branch.
			string[] Selectors = new string[14] {
				"style-wrapper.css",
				"style-html.css",
				"style-body.css",
				"_topcontainer",
				"style-fullwidthwrapper.css",
				"style-header.css",
				"style-headercontent.css",
				"style-main.css",
				"style-topcontent.css",
				"style-maincontent.css",
				"style-bottomcontent.css",
				"style-footer.css",
				"style-footercontent.css",
				"_bottomcontainer"
			};
			
			string[] Container = new string[14] {"",
				"",
				"",
				"bodybegin",
				"wrapper",
				"header", 
				"headercontent", 
				"main",
				"topcontent",
				"maincontent",
				"bottomcontent",
				"_footer", 
				"footercontent",
				"_bottomcontainer"};
			
			string[] Editor = new string[14] {"struct",
				"common",
				"common",
				"struct",
				"struct",
				"struct", 
				"struct",
				"struct",
				"struct",
				"struct",
				"struct",
				"struct",
				"struct",
				"struct"};
			

			var modultreeList = new System.Collections.Generic.List<InternClasses.ModultreeStruct>();
			
			for (int i= 0; i<Headers.Length;i++) {
				InternClasses.ModultreeStruct mt = new InternClasses.ModultreeStruct();
				mt.Fillable = Fillable[i];
				mt.Name = i.ToString();
				mt.Parent = Parent[i].ToString();
				mt.Text = Headers[i];
				mt.Container = Container[i];
				mt.Hash = Container[i];
				mt.Selector = Selectors[i];
				mt.Editor = Editor[i];
				modultreeList.Add(mt);
			}

			Instances.designGlobals = Selectors[0];

			Functions.FillTree(tree,modultreeList);
			

			// After this call, result.ini in the flag folder is read as a '|'-separated list of
			// container names; "style-header.css|style-main.css", for example, gives two entries.
			Functions.SendCommand(new object(), Settings.PrjStructure, "InitStructure", false);
			
			System.IO.TextReader tr;
			tr = new System.IO.StreamReader(Settings.MyFlagPath + "/result.ini");
			string result = tr.ReadToEnd().Trim();
			tr.Close();
			tr.Dispose();
			// An empty file still yields one entry, the empty string, which InitContainer turns
			// into a bare object.
			string[] ResultSplit = result.Split(new char[1] {'|'});
			
			Instances.PHP_Procedure.CmdBufferClear();
			
			// Each listed container gets a CssStructureUpdate command carrying InitContainer
			// defaults with Copy2Work set. The commands are only queued here and run together by
			// CmdBufferExec below.
			for (int i=0;i<ResultSplit.Length;i++) {
				
				InternClasses.CommandData d = new InternClasses.CommandData();
				d.Command = UpdateCmds.CssStructureUpdate.ToString();
				d.Modul = Settings.PrjStructure;
				d.Container = ResultSplit[i];
				d.Data = InitContainer(ResultSplit[i]);
				d.Mode = CommandMode.advanced;
				d.Copy2Work = true;
				Instances.PHP_Procedure.CmdBufferAdd(d);
			}
			
			// A footer command with fresh FooterData is queued only when <work
			// path><PrjStructure>.footer.dat is missing.
			if (!System.IO.File.Exists(Settings.MyProjectWorkPath + Settings.PrjStructure+ ".footer.dat")) {
				
				InternClasses.CommandData d = new InternClasses.CommandData();
				d.Command = UpdateCmds.CssStructureUpdate.ToString();
				d.Modul = Settings.PrjStructure;
				d.Container = "footer";
				d.Data = new FooterData();
				d.Mode = CommandMode.advanced;
				d.Copy2Work = true;
				Instances.PHP_Procedure.CmdBufferAdd(d);
				
			}
			
			
			
			Instances.PHP_Procedure.CmdBufferExec();
			// Pumps window messages until isBusy turns false, so the method returns only after the
			// buffer has finished, and then always returns true.
			while (Instances.PHP_Procedure.isBusy()) {
				Application.DoEvents();
			}
			
			
			return true;

		}
		
		
		/// <summary>
		/// Opens the editor for the selected tree node, using the ModultreeStruct held in its Tag.
		/// Selecting the node whose selector is already open does nothing.
		/// </summary>
		public static void Edit()
		{
			var Structure = (InternClasses.ModultreeStruct)Instances.SelectedStructureNode.Tag;
			if (Instances.currentControl == Structure.Selector) return;
			{
				// Disposes the previous editor. Any exception, such as when no editor exists yet,
				// is swallowed so that the new editor still opens.
				try {
					Instances.CurrentEditor.Dispose();
					Instances.CurrentEditor = null;
					Instances.currentControl = "";

				}
				catch{}

				if (Structure.Selector=="style-wrapper.css") {
					// Each branch first adds default props to ProjectData when the selector has no
					// entry, so the lookup below finds one.
					if (!Instances.ProjectData.ContainsKey(Structure.Selector)) Instances.ProjectData.Add(Structure.Selector, new FullWidthProps());
					
					FullWidthEdit edit = new FullWidthEdit();
					// Removing the handler before adding it leaves exactly one subscription to
					// edit_FennevelChange.
					edit.FennevelChange -= new FullWidthEdit.FennevelPropsChanged(edit_FennevelChange);
					edit.FennevelChange += new FullWidthEdit.FennevelPropsChanged(edit_FennevelChange);
					FullWidthProps data = (FullWidthProps)Instances.ProjectData[Structure.Selector];
					// The wrapper editors get the stored instance itself; they edit a clone of
					// it, so edits reach ProjectData only on Save. The content and area editors
					// below get a clone instead.
					edit.Props = data;
					edit.Tag = new UpdateInfo(); 
					edit.Dock = DockStyle.Fill;
					// The control's Name carries the selector; edit_FennevelChange reads it back
					// through CurrentEditor.Name, and currentControl drives the early return
					// above.
					edit.Name = Structure.Selector;
					Instances.currentControl = Structure.Selector;
					edit.Header = Instances.StructLang.GetMessage(Structure.Text);
					Instances.CurrentEditor = edit;
					Instances.editPanel.Controls.Add(edit);
				}
				
				if (Structure.Selector=="style-fullwidthwrapper.css") {
					if (!Instances.ProjectData.ContainsKey(Structure.Selector)) Instances.ProjectData.Add(Structure.Selector, new FullWidthWrapperProps());
					// An entry that is a bare object, as FillContainer and InitContainer return
					// for unmatched names, is replaced with default props so the cast below does
					// not fail.
					if (Instances.ProjectData[Structure.Selector].GetType() == typeof(object)) Instances.ProjectData[Structure.Selector] = new FullWidthWrapperProps().Clone();
					FullWidthWrapperEdit edit = new FullWidthWrapperEdit();
					edit.FennevelChange -= new FullWidthWrapperEdit.FennevelPropsChanged(edit_FennevelChange);
					edit.FennevelChange += new FullWidthWrapperEdit.FennevelPropsChanged(edit_FennevelChange);
					FullWidthWrapperProps data = (FullWidthWrapperProps)Instances.ProjectData[Structure.Selector];
					edit.Props = data;
					edit.Tag = new UpdateInfo(); 
					edit.Dock = DockStyle.Fill;
					edit.Name = Structure.Selector;
					Instances.currentControl = Structure.Selector;
					edit.Header = Instances.StructLang.GetMessage(Structure.Text);
					Instances.CurrentEditor = edit;
					Instances.editPanel.Controls.Add(edit);
				}
				
				if ((Structure.Selector=="style-headercontent.css")||
					(Structure.Selector=="style-maincontent.css")||
					(Structure.Selector=="style-topcontent.css")||
					(Structure.Selector=="style-bottomcontent.css")||
					(Structure.Selector=="style-footercontent.css"))
				{
					if (!Instances.ProjectData.ContainsKey(Structure.Selector)) Instances.ProjectData.Add(Structure.Selector, new FullWidthHeaderContentProps());
					FullWidthHeaderContent edit = new FullWidthHeaderContent();
					edit.FennevelChange -= new FullWidthHeaderContent.FennevelPropsChanged(edit_FennevelChange);
					edit.FennevelChange += new FullWidthHeaderContent.FennevelPropsChanged(edit_FennevelChange);
					FullWidthHeaderContentProps data = (FullWidthHeaderContentProps)Instances.ProjectData[Structure.Selector];
					edit.Props = data.Clone();
					edit.Tag = new UpdateInfo(); 
					edit.Dock = DockStyle.Fill;
					edit.Name = Structure.Selector;
					Instances.currentControl = Structure.Selector;
					edit.Header = Instances.StructLang.GetMessage(Structure.Text);
					Instances.CurrentEditor = edit;
					Instances.editPanel.Controls.Add(edit);
				}
				
				if ((Structure.Selector=="style-header.css")||
					(Structure.Selector=="style-main.css")||
					(Structure.Selector=="style-footer.css"))
				{
					if (!Instances.ProjectData.ContainsKey(Structure.Selector)) Instances.ProjectData.Add(Structure.Selector, new FullWidthHeaderProps());
					FullWidthHeader edit = new FullWidthHeader();
					edit.FennevelChange -= new FullWidthHeader.FennevelPropsChanged(edit_FennevelChange);
					edit.FennevelChange += new FullWidthHeader.FennevelPropsChanged(edit_FennevelChange);
					FullWidthHeaderProps data = (FullWidthHeaderProps)Instances.ProjectData[Structure.Selector];
					edit.Props = data.Clone();
					edit.Tag = new UpdateInfo(); 
					edit.Dock = DockStyle.Fill;
					edit.Name = Structure.Selector;
					Instances.currentControl = Structure.Selector;
					edit.Header = Instances.StructLang.GetMessage(Structure.Text);
					Instances.CurrentEditor = edit;
					Instances.editPanel.Controls.Add(edit);
				}
			}
		}
		
		/// <summary>
		/// Handles changes from every editor that Edit opens; e is the changed props object. Only
		/// an object whose exact type is FullWidthProps runs UpdateSlaves and immediately executes
		/// a LoadGlobals command. Any other type goes to UpdatePreview as a CssStructureUpdate, and
		/// both paths call SetSave(true).
		/// </summary>
		private static void edit_FennevelChange(object sender, object e) 
		{	
			if (e.GetType() == typeof(FullWidthProps)) {
				Functions.UpdateSlaves(e, Instances.CurrentEditor.Name);
				InternClasses.CommandData d = new InternClasses.CommandData();
                d.Mode = InternClasses.CommandMode.advanced;
                // Here Container holds the structure name and Modul holds the editor's selector,
                // the reverse of the commands queued in InitStructure.
                d.Container = Settings.PrjStructure;
                d.Modul = Instances.CurrentEditor.Name;
                d.Data = new object();
                d.Command = "LoadGlobals";
                Instances.PHP_Procedure.CmdBufferAdd(d);
				Instances.PHP_Procedure.CmdBufferExec();
				Functions.SetSave(true);
				return;
				
			}
			
			Functions.SetSave(true);
			Functions.UpdatePreview(e, UpdateCmds.CssStructureUpdate);
		} 
		
	}
}
