/*
 * Builds and edits the structure trees that hold a template's containers and modules.
 * CreateTcsNode reads the per-project modullist ini files and returns the t, c and s root nodes,
 * with a ModultreeStruct in each node's Tag. treeView1_BeforeSelect guards changes of structure:
 * it blocks hidden bars, asks about unsaved changes through CheckSaveRequired, then hands the node
 * to SelectTree1Node. MakeTCS and MakeModul create new entries in the same order: they register a
 * data object in Instances.ProjectData under a hash, send one AddContainer command through the
 * PHP_Procedure command buffer, write the owning module list back to its ini file and add a node
 * to treeView2. Instances.MustSave, Instances.ProjectData and the Settings paths form the state
 * these methods share.
 */
using System;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner {
  public partial class Form1 : System.Windows.Forms.Form {
    /// <summary>
    /// Erzeugt für jeden Container in allen Strukturen den Treeview-Root-Eintrag
    /// (die Reihenfolge unterscheidet sich für die verschiedenen Strukturen
    /// </summary>
    /// <returns>Ein Array mit vorgefertigten Knoten für TC, C und S (in allen Strukturen enthalten)</returns>
    private System.Windows.Forms.TreeNode[] CreateTcsNode(LangCtrl.LangCtrl Lg) {
      // Filled at the end in the fixed order t, c, s, or replaced by an empty array when the
      // structure is FullWidth.
      System.Windows.Forms.TreeNode[] TcsNode = new System.Windows.Forms.TreeNode[3];

      //  TC
      var TopStruct = new ModultreeStruct();
      // Root of the t tree: it can be neither moved nor removed. Its Container equals the Selector
      // of the inner placeholder below ("tc"), and the same pairing holds for c/cc and s/sc.
      TopStruct.Moveable = false;
      TopStruct.Removeable = false;
      TopStruct.Disable = false;
      TopStruct.Selector = "t";
      TopStruct.Container = "tc";

      // Inner placeholder that marks where the container's own content sits among its modules.
      // Unlike the root, Moveable is not set here, and Fillable is switched off.
      var Tc2Struct = new ModultreeStruct();
      Tc2Struct.Removeable = false;
      Tc2Struct.Disable = false;
      Tc2Struct.ModulMode = "inner";
      Tc2Struct.Selector = "tc";
      Tc2Struct.Fillable = false;

      //  C
      var BottomStruct = new ModultreeStruct();
      BottomStruct.Moveable = false;
      BottomStruct.Removeable = false;
      BottomStruct.Disable = false;
      BottomStruct.Container = "cc";
      BottomStruct.Selector = "c";

      var Cc2Struct = new ModultreeStruct();
      Cc2Struct.Removeable = false;
      Cc2Struct.Disable = false;
      Cc2Struct.ModulMode = "inner";
      Cc2Struct.Fillable = false;
      Cc2Struct.Selector = "cc";

      //  S
      var SubStruct = new ModultreeStruct();
      SubStruct.Moveable = false;
      SubStruct.Removeable = false;
      SubStruct.Disable = false;
      SubStruct.Container = "sc";
      SubStruct.Selector = "s";

      var CsSubstruct = new ModultreeStruct();
      CsSubstruct.Removeable = false;
      CsSubstruct.Disable = false;
      CsSubstruct.ModulMode = "inner";
      CsSubstruct.Fillable = false;
      CsSubstruct.Selector = "sc";

      //  Alle Nodes anlegen
      var EntryTc = new System.Windows.Forms.TreeNode();
      // All six fixed nodes start checked. Their captions come from the passed language control,
      // keyed by "_" plus the selector.
      EntryTc.Checked = true;
      EntryTc.Text = Lg.GetMessage("_t");
      EntryTc.Tag = TopStruct;

      var EntryTc2 = new System.Windows.Forms.TreeNode();
      EntryTc2.Checked = true;
      EntryTc2.Text = Lg.GetMessage("_tc");
      EntryTc2.Tag = Tc2Struct;

      var EntryC = new System.Windows.Forms.TreeNode();
      EntryC.Checked = true;
      EntryC.Text = Lg.GetMessage("_c");
      EntryC.Tag = BottomStruct;

      var EntryC2 = new System.Windows.Forms.TreeNode();
      EntryC2.Checked = true;
      EntryC2.Text = Lg.GetMessage("_cc");
      EntryC2.Tag = Cc2Struct;

      var EntryS = new System.Windows.Forms.TreeNode();
      EntryS.Checked = true;
      EntryS.Text = Lg.GetMessage("_s");
      EntryS.Tag = SubStruct;

      var EntryS2 = new System.Windows.Forms.TreeNode();
      EntryS2.Checked = true;
      EntryS2.Text = Lg.GetMessage("_sc");
      EntryS2.Tag = CsSubstruct;


      //  Für die jeweiligen Strukturen die ini lesen
      var ModuleLines = new System.Collections.Hashtable();

      // Only structures other than FullWidth get a t tree. Each line is split on '|' into
      // selector, category, hash and checked flag, for example "name|cat.x|H|True". Every line
      // needs at least three fields, and module lines need a fourth that Convert.ToBoolean accepts
      // ("True"/"False"), otherwise an exception is thrown here and not caught.
      if (setting.Structure != "FullWidth") {
        ModuleLines = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + "modullist.tc.ini");
        for (int x = 0; x < ModuleLines.Count; x++) {
          string Line = (string)ModuleLines[x.ToString()];
          string[] Values = Line.Split('|');
          if (Values[2] == "tc") {
            // A hash field equal to "tc" is the position marker for the inner placeholder, so the
            // file decides where it sits among the modules. The same node instance is added, so
            // the marker can appear only once per file; WinForms refuses to add a node that is
            // already in a collection.
            EntryTc.Nodes.Add(EntryTc2);
          } else {
            // A regular module becomes a movable, non-fillable inner entry of container "tc" that
            // carries the hash, selector and category from the line.
            var TmpEntry = new System.Windows.Forms.TreeNode();
            var TmpStruct = new ModultreeStruct();
            TmpStruct.Hash = Values[2];
            TmpStruct.Container = "tc";
            TmpStruct.Selector = Values[0];
            TmpStruct.Category = Values[1];
            TmpStruct.Moveable = true;
            TmpStruct.Fillable = false;
            TmpStruct.ModulMode = "inner";
            TmpEntry.Tag = TmpStruct;
            // Each module has its own language file under the exe path,
            // language\<Language>\<selector>.ini, and its caption key is "_" plus the selector.
            LangCtrl.LangCtrl LgTC = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Values[0] + ".ini");
            TmpEntry.Text = LgTC.GetMessage("_" + Values[0]);
            TmpEntry.Checked = Convert.ToBoolean(Values[3]);
            EntryTc.Nodes.Add(TmpEntry);
          }
        }
      }

      // The c tree is read for every structure, including FullWidth, but in that case it is
      // dropped again below. Markers and line format are the same as for the t file, with "cc" as
      // the placeholder marker.
      ModuleLines = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + "modullist.cc.ini");
      for (int x = 0; x < ModuleLines.Count; x++) {
        string Line = (string)ModuleLines[x.ToString()];
        string[] Values = Line.Split('|');
        if (Values[2] == "cc") {
          EntryC.Nodes.Add(EntryC2);
        } else {
          var TmpEntry = new System.Windows.Forms.TreeNode();
          var TmpStruct = new ModultreeStruct();
          TmpStruct.Hash = Values[2];
          TmpStruct.Container = "cc";
          TmpStruct.Selector = Values[0];
          TmpStruct.Category = Values[1];
          TmpStruct.Moveable = true;
          TmpStruct.Fillable = false;
          TmpStruct.ModulMode = "inner";
          TmpEntry.Tag = TmpStruct;
          LangCtrl.LangCtrl LgCC = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Values[0] + ".ini");
          TmpEntry.Text = LgCC.GetMessage("_" + Values[0]);
          TmpEntry.Checked = Convert.ToBoolean(Values[3]);
          EntryC.Nodes.Add(TmpEntry);
        }
      }

      // The s tree follows the same rules as the t tree: FullWidth skips it, and "sc" marks the
      // inner placeholder.
      if (setting.Structure != "FullWidth") {

        ModuleLines = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + "modullist.sc.ini");
        for (int x = 0; x < ModuleLines.Count; x++) {
          string Line = (string)ModuleLines[x.ToString()];
          string[] Values = Line.Split('|');
          if (Values[2] == "sc") {
            EntryS.Nodes.Add(EntryS2);
          } else {
            var TmpEntry = new System.Windows.Forms.TreeNode();
            var TmpStruct = new ModultreeStruct();
            TmpStruct.Hash = Values[2];
            TmpStruct.Container = "sc";
            TmpStruct.Selector = Values[0];
            TmpStruct.Category = Values[1];
            TmpStruct.Moveable = true;
            TmpStruct.Fillable = false;
            TmpStruct.ModulMode = "inner";
            TmpEntry.Tag = TmpStruct;
            LangCtrl.LangCtrl LgSC = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Values[0] + ".ini");
            TmpEntry.Text = LgSC.GetMessage("_" + Values[0]);

            TmpEntry.Checked = Convert.ToBoolean(Values[3]);
            EntryS.Nodes.Add(TmpEntry);
          }
        }
      }

      // Only non-FullWidth structures return the three roots. FullWidth yields a zero-length
      // array, so callers get no root nodes at all, even though the c tree was built.
      if (setting.Structure != "FullWidth") {
        EntryTc.Tag = TopStruct;
        EntryS.Tag = SubStruct;

        TcsNode[0] = EntryTc;
        TcsNode[1] = EntryC;
        TcsNode[2] = EntryS;
      } else {
        TcsNode = new System.Windows.Forms.TreeNode[0];
      }

      return TcsNode;
    }

    //  Hier muss gegeprüft werden, ob der ausgewählte Report
    //  Änderungen hat, die noch nicht gespeichert sind
    private bool CheckSaveRequired(bool JustConfirm) {
      // Nothing is asked unless unsaved changes are flagged; the method then returns true.
      // JustConfirm does not affect the result.
      if (Instances.MustSave) {



        // The dialog names the report by treeView1.SelectedNode.Text, so a node must be selected
        // when changes are pending. DoEvents lets the form process pending messages after the
        // modal dialog closes, before the editor state is touched.
        System.Windows.Forms.DialogResult result = MyDialogs.cForm.Confirm(LangCtrl.Language.GetComText("_report") + " " + treeView1.SelectedNode.Text, MyDialogs.ConfirmIcons.Question, MyDialogs.ButtonSets.YesNoCancel, true);
        System.Windows.Forms.Application.DoEvents();
        // Cancel returns false so the caller can abort its action. Any result other than Cancel,
        // No or Yes falls through to true.
        if (result == System.Windows.Forms.DialogResult.Cancel) {
          return false;
        } else if (result == System.Windows.Forms.DialogResult.No) {
          //    Update verweigern... wir sind noch im alten TreeView!
          var Info = (Structures.UpdateInfo)Instances.CurrentEditor.Tag;
          // No marks the current editor's UpdateInfo as cancelled and repaints the editor, but
          // leaves MustSave set. The editor's Tag must be an UpdateInfo, or the cast throws.
          Info.Cancel = true;
          Instances.CurrentEditor.Invalidate();
          return true;
        } else if (result == System.Windows.Forms.DialogResult.Yes) {
          var Info = (Structures.UpdateInfo)Instances.CurrentEditor.Tag;
          // Yes marks the update as accepted, repaints the editor so it can act on the flag, and
          // clears MustSave so the next check passes without a prompt.
          Info.Ok = true;
          Instances.CurrentEditor.Invalidate();
          Instances.MustSave = false;
          return true;
        }
      }
      return true;
    }

    //  Alternative Checkfunktion für eigene Caller
    private bool CheckSaveRequired() {
      if (Instances.MustSave) {

        // Same flow and results as the overload above, but it uses a TriState dialog that also
        // shows the already-changed notice above the report name.
        System.Windows.Forms.DialogResult result = MyDialogs.cForm.TriState(LangCtrl.Language.GetComText("_already_changed_info"), LangCtrl.Language.GetComText("_report") + " " + treeView1.SelectedNode.Text, MyDialogs.ConfirmIcons.Question, true);
        System.Windows.Forms.Application.DoEvents();

        if (result == System.Windows.Forms.DialogResult.Cancel) {
          return false;
        } else if (result == System.Windows.Forms.DialogResult.No) {
          //    Update verweigern... wir sind noch im alten TreeView!
          var Info = (Structures.UpdateInfo)Instances.CurrentEditor.Tag;
          Info.Cancel = true;
          Instances.CurrentEditor.Invalidate();
          return true;
        } else if (result == System.Windows.Forms.DialogResult.Yes) {
          var Info = (Structures.UpdateInfo)Instances.CurrentEditor.Tag;
          Info.Ok = true;
          Instances.CurrentEditor.Invalidate();
          Instances.MustSave = false;
          return true;
        }
      }
      return true;
    }

    //  Ist es nötig nachzufragen, ob der Report gespeichert werden soll?
    private void treeView1_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
      // When HideBeforeSelect is set, the whole handler is skipped and the selection goes ahead
      // without prompts or SelectTree1Node. While a module is being edited, the bar checks are
      // skipped.
      if (!HideBeforeSelect) { //<-- Behebt Fragezeichencontainererzeugung bei Klick auf Infopopup...
        if (!InternClasses.Instances.isModulEdit) {
          try {
            // Nodes are matched by FullPath, not by reference. If the top bar node is clicked
            // while the top bar is hidden in the settings, an info dialog opens and the selection
            // is cancelled.
            var barNode = Structures.StructureSelector.FindTopContent(treeView1);
            if (barNode.FullPath == e.Node.FullPath) {
              if (setting.ToHidden) {
                var frm = new MyDialogs.InfoForm();
                frm.Message = LangCtrl.Language.GetComText("_topbar_inactive") + LangCtrl.Language.GetComText("_refer_projectsettings");
                frm.ShowDialog();
                e.Cancel = true;
                return;
              }
            }

            // Same rule for the bottom bar, controlled by setting.BoHidden.
            barNode = Structures.StructureSelector.FindBottomContent(treeView1);
            if (barNode.FullPath == e.Node.FullPath) {
              if (setting.BoHidden) {
                var frm = new MyDialogs.InfoForm();
                frm.Message = LangCtrl.Language.GetComText("_bottombar_inactive") + LangCtrl.Language.GetComText("_refer_projectsettings");
                frm.ShowDialog();
                e.Cancel = true;
                return;
              }
            }

            // The footer and main content nodes are looked up, but matching them has no effect.
            // Any exception in these lookups, for example from a null result, is swallowed and
            // skips the rest of the bar checks.
            barNode = Structures.StructureSelector.FindFooterContent(treeView1);
            if (barNode.FullPath == e.Node.FullPath) {
            }

            barNode = Structures.StructureSelector.FindMainContent(treeView1);
            if (barNode.FullPath == e.Node.FullPath) {
            }

          } catch { }
        }

        // Pending changes outside module editing must be resolved before the selection moves.
        // HideEvent or a null node ends the handler early, and that also skips SelectTree1Node.
        if (Instances.MustSave && !Instances.isModulEdit) {

          if (HideEvent) return;

          if (e.Node == null) return;

          // If the user cancels the save prompt, the selection is cancelled and the old structure
          // stays active.
          if (!CheckSaveRequired()) {
            e.Cancel = true;
            return;
          }

          // An open popup editor is disposed and its reference cleared once the user has answered
          // Yes or No, because it belongs to the structure being left.
          if (Settings.PopupEditor) {
            Settings.PopupEditor = false;
            Settings.PopupEditorControl.Dispose();
            Settings.PopupEditorControl = null;
          }

        }

        //  Ist der aktive Container schon der, der angeklickt wird?
        if (Instances.SelectedStructureNode == e.Node) return;


        // Clicking the structure that is already active returns early above; every other node is
        // passed on to be loaded.
        SelectTree1Node(e.Node);
      }
    }
    /// <summary>
    /// The Name argument is overwritten below, so every call builds the same "tcs" container
    /// whatever the caller passes. Only x is used from the arguments: it receives the new entry.
    /// </summary>
    private void MakeTCS(string Name, VisualTemplateDesigner.InternClasses.ModultreeStruct x) {

      //  12.04.17 Die TC-Markierung über den Container war eine Designentscheidung, keine Notwendigkeit.
      //  die Containerbezeichnung muss für TC-Erzeugung wieder umgebogen werden
      Name = "tcs";

      // The command uses the fixed hash "tcs". ProjectData.Add throws if a "tcs" entry already
      // exists, so this can succeed only once per project data set. The buffer is cleared first so
      // that only this one command is executed.
      var NewCommand = new CommandData();
      NewCommand.Mode = CommandMode.advanced;
      NewCommand.Index = 0;
      NewCommand.Modul = Name;
      NewCommand.Container = Name;
      NewCommand.Category = "cat.container";
      NewCommand.Hash = "tcs";
      Instances.ProjectData.Add("tcs", new object());
      NewCommand.Data = Instances.ProjectData["tcs"];
      NewCommand.Command = "AddContainer";
      PHP_Procedure.CmdBufferClear();
      PHP_Procedure.CmdBufferAdd(NewCommand);
      PHP_Procedure.CmdBufferExec(true);

      var NewModul = new ModultreeStruct();
      NewModul.Selector = Name;
      NewModul.Container = NewCommand.Container;
      NewModul.Category = NewCommand.Category;
      NewModul.Hash = NewCommand.Hash;

      // The caption comes from language\<Language>\tcs.ini with key "_tcs".
      var Lg = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Name + ".ini");
      NewModul.Text = Lg.GetMessage("_" + Name);

      //  Alles zusammenflicken
      var TreeHeaderChild1 = new ModultreeStruct();
      var TreeFooterChild2 = new ModultreeStruct();
      var TreeFooterChild2b = new ModultreeStruct();

      TreeHeaderChild1.Removeable = false;
      TreeHeaderChild1.Container = "t";
      TreeHeaderChild1.Selector = "tc";
      TreeHeaderChild1.Disable = false;

      TreeFooterChild2.Disable = false;
      TreeFooterChild2.Removeable = false;
      TreeFooterChild2.Moveable = false;
      TreeFooterChild2.Container = "tcs";


      var HeaderNode = new System.Windows.Forms.TreeNode();
      HeaderNode.Text = "_t"; // hier nur sprachlicher Verweisstring

      // The list order is the order written to tc.ini: placeholder first, content second. It
      // matches the order of the child nodes added below.
      TreeFooterChild2.ModulList.Add(TreeHeaderChild1);
      TreeFooterChild2.ModulList.Add(TreeFooterChild2b);

      HeaderNode.Tag = TreeFooterChild2;
      HeaderNode.Checked = true;

      //  50/50 TC-Container
      var HeaderChild1 = new System.Windows.Forms.TreeNode();
      HeaderChild1.Text = "_tc"; // hier nur sprachlicher Verweisstring
      TreeHeaderChild1.ModulMode = "inner";
      HeaderChild1.Tag = TreeHeaderChild1;
      HeaderChild1.Checked = true;

      //  Normales Inhalt-Modul mit zugeordneten Property anlegen (keine Struktur-Property!)
      var ContentRight2 = new System.Windows.Forms.TreeNode();
      ContentRight2.Text = "_common";
      TreeFooterChild2b.ModulMode = "inner";
      ContentRight2.Tag = TreeFooterChild2b;
      ContentRight2.Checked = true;

      // tc.ini is written from the tag's ModulList, not from the tree nodes.
      Functions.ModulsToFile(TreeFooterChild2.ModulList, "tc.ini");
      HeaderNode.Nodes.Add(HeaderChild1);
      HeaderNode.Nodes.Add(ContentRight2);

      //  Footer
      var ParentNodeFooter = new System.Windows.Forms.TreeNode();
      ParentNodeFooter.Text = "_tcs";

      // The new container entry can be neither removed nor disabled. Its ModulMode "tcs" is set
      // after it is attached to the node, which still works because the node's Tag holds the same
      // object.
      NewModul.Removeable = false;
      NewModul.Disable = false;
      ParentNodeFooter.Tag = NewModul;
      ParentNodeFooter.Nodes.Add(HeaderNode);
      NewModul.ModulMode = "tcs";
      // The entry is appended to x's list and the whole list is saved to x.Container + ".ini",
      // replacing that file's earlier content with the current list.
      x.ModulList.Add(NewModul);

      //  Einstiegsknoten anlegen und einfügen
      Functions.ModulsToFile(x.ModulList, x.Container + ".ini");
      // The node is added at the root of treeView2 and selected, and its checkbox mirrors
      // NewModul.Enabled.
      ParentNodeFooter.Checked = NewModul.Enabled;
      treeView2.Nodes.Add(ParentNodeFooter);
      treeView2.SelectedNode = ParentNodeFooter;

      //  Default-Init
      Structures.Modules.ModulesStruct.Init(NewModul);

    }

    /// <summary>
    /// x is the ModultreeStruct of the target container and is changed here: its Hash is
    /// overwritten with the new module's hash.
    /// </summary>
    private void MakeModul(string Name, VisualTemplateDesigner.InternClasses.ModultreeStruct x, string Cat) {
      var NewCommand = new CommandData();
      NewCommand.Mode = CommandMode.advanced;
      NewCommand.Index = 0;
      NewCommand.Modul = Name;
      NewCommand.Container = x.Container;
      NewCommand.Category = Cat;

      // The hash depends only on category + container + name. For example, "cat.container", "tc"
      // and "h1div" hash the string "cat.containertch1div", so the same module type in the same
      // container and category always gets the same hash. The ContainsKey checks below then reuse
      // an existing data object.
      NewCommand.Hash = Functions.CreateModulHash(NewCommand.Category + NewCommand.Container + NewCommand.Modul);
      x.Hash = NewCommand.Hash;

      //  Dynamische statische Bibliothek... Datentransferobjekt holen
      //  und eventuell  oberflächenabhängige zusätzliche Objekte anlegen
      //  (nur ContainerModuls!)
      if (Cat == "cat.container" && Name == "h1div") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Container.H1divData());

        //  Projekt wird gerade geladen
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.container" && Name == "logodiv") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Container.logodivData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.forms" && Name == "stdsearch") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Forms.StdSearchData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.container" && Name == "twocolumns") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Container.TwoColumnsData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.container" && Name == "styleablediv") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Container.styleabledivData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      // youarehere gets its data object, but InitModul is not run for it while loading.
      if (Cat == "cat.youare" && Name == "youarehere") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new DataObjects.YouAreHereData());
      }
      if (Cat == "cat.youare" && Name == "bootstrapbc") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Youarehere.bootsTrapBcData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.eyecatcher" && Name == "eyecatcher") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.EyeCatcher.imgCatcherData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }

        //  Eyecatchercounter auf aktiv
        Instances.EyeCatcher = true;
      }
      if (Cat == "cat.hor.navi" && Name == "dd6") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.dd6Data());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.hor.navi" && Name == "commonpages") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.HorNavi.CommonPagesData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      // bootstrapclick, like youarehere, skips the InitModul step during loading.
      if (Cat == "cat.hor.navi" && Name == "bootstrapclick") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.bootstrapclickData());
      }
      if (Cat == "cat.hor.navi" && Name == "allinone") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.AllInOneData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.ver.navi" && Name == "bsverdropdown") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.bsverdropdownData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.ver.navi" && Name == "sfvernavi") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.sfverticalData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.mobil.navi" && Name == "SlickNav") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Handies.SlickNav());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.mobil.navi" && Name == "SlideIn") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Handies.SlideInData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.hor.navi" && Name == "css3hornavi") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.css3naviData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }
      if (Cat == "cat.ver.navi" && Name == "mtnavi") {
        if (!Instances.ProjectData.ContainsKey(x.Hash)) Instances.ProjectData.Add(x.Hash, new Structures.Modules.Vernavi.mtNaviData());
        if (System.IO.File.Exists(Settings.MyProjectTempPath + "xLoad.dat")) {
          var selectorForm = new GlobalDialogs.ModulSelector();
          selectorForm.InitModul(Name, x.Hash);
          selectorForm.Dispose();
        }
      }


      // Pairs not listed above create no entry, so the command carries whatever ProjectData
      // already holds for this hash. The buffer is cleared before the single AddContainer command
      // is executed.
      NewCommand.Data = Instances.ProjectData[x.Hash];
      NewCommand.Command = "AddContainer";
      PHP_Procedure.CmdBufferClear();
      PHP_Procedure.CmdBufferAdd(NewCommand);
      PHP_Procedure.CmdBufferExec(true);

      var NewModul = new ModultreeStruct();
      NewModul.Selector = Name;
      NewModul.Container = x.Container;
      NewModul.Category = NewCommand.Category;
      NewModul.Hash = NewCommand.Hash;

      // Caption lookup follows the per-module language file rule: <name>.ini, key "_" plus the
      // name.
      var Lg = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Name + ".ini");
      NewModul.Text = Lg.GetMessage("_" + Name);

      //  Hack: Hier die selektierte Node holen und gleich die TreeNode-Eigenschaften anheften
      var TreeNewModul = new System.Windows.Forms.TreeNode();
      TreeNewModul.Text = NewModul.Text;
      TreeNewModul.Tag = NewModul;

      // With nothing selected, or with a root node selected, the module goes to the top level of
      // x's own list and of treeView2.
      if (treeView2.SelectedNode == null || treeView2.SelectedNode.Parent == null) {
        x.ModulList.Add(NewModul);
        Functions.ModulsToFile(x.ModulList, x.Container + ".ini");

        TreeNewModul.Checked = NewModul.Enabled;
        treeView2.Nodes.Add(TreeNewModul);
        treeView2.SelectedNode = TreeNewModul;
      } else {
        // Otherwise it becomes a non-fillable inner module. It is stored in the list held in
        // ModulInfos under x's container name, which is saved to the same container ini, and it is
        // added as a child of the selected node. ModulInfos must contain that key, or the cast
        // fails on null.
        NewModul.Fillable = false;
        NewModul.ModulMode = "inner";
        var mod = (VisualTemplateDesigner.InternClasses.ModultreeStruct)ModulInfos[x.Container];
        mod.ModulList.Add(NewModul);
        Functions.ModulsToFile(mod.ModulList, x.Container + ".ini");

        TreeNewModul.Checked = NewModul.Enabled;
        treeView2.SelectedNode.Nodes.Add(TreeNewModul);
        treeView2.SelectedNode = TreeNewModul;
      }

      //  Default-Init
      Structures.Modules.ModulesStruct.Init(NewModul);

      //  Müssen hier die temporären Dateien finden, umkopieren und ggf einen hash. anhängen
      if (InternClasses.SubDesigns.SubDesignMode) {
        // In sub-design mode, every file in the top level of the work path whose name contains the
        // hash is copied into each numbered save folder, overwriting existing files. For example,
        // two sub names and two matching files give four copies, to \0 and \1.
        var Files = System.IO.Directory.GetFiles(Settings.MyProjectWorkPath, "*" + NewCommand.Hash + "*");
        for (int y = 0; y < InternClasses.SubDesigns.SubNames.Count; y++) {
          for (int x2 = 0; x2 < Files.Length; x2++) {
            var info = new System.IO.FileInfo(Files[x2]);
            System.IO.File.Copy(Files[x2], Settings.MyProjectSave + "\\" + y + "\\" + info.Name, true);
          }
        }
      }
    }
  }
}
