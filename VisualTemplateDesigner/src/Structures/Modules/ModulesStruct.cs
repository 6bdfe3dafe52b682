/*
 * Opens an editor control for the module selected in the module tree and turns that editor's
 * change events into preview updates. Edit reads the ModultreeStruct stored in the selected node's
 * Tag and disposes the previous editor. It then makes sure Instances.ProjectData holds a data
 * object under the module's hash, builds the editor that matches the selector and docks it into
 * Instances.editPanel. The shared Instances fields CurrentEditor, currentControl, currentHash,
 * currentContainer and currentModul record which module is open, and Edit checks them to avoid
 * reopening the same one. edit_DataChange and edit_StructDataChange call SetSave(true) and push a
 * preview update, edit_ColumnChanged runs a structure command, and Init sends the same CSS update
 * for a fixed set of selectors without opening an editor.
 */
namespace VisualTemplateDesigner.Structures.Modules
{
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Windows.Forms;
    using VisualTemplateDesigner.InternClasses;

    /// <summary>
    /// Holds no state of its own. Every call works on the selection and data kept in Instances and
    /// Settings, so the results depend on what the module tree currently has selected.
    /// </summary>
    public static class ModulesStruct
    {
        /// <summary>
        /// Sends a CSS preview update for an already loaded module without building an editor. For
        /// the listed selectors the ProjectData entry is read by data.Hash without a ContainsKey
        /// check, so that entry must already exist, unlike in Edit, which creates it on demand.
        /// </summary>
        public static void Init(ModultreeStruct data)
        {
            // The comparisons are exact and case-sensitive, so "SlickNav" matches but "slicknav"
            // would not. Selectors that Edit handles but this list leaves out, such as "SlideIn",
            // "footer", "top", "bottom" and "content", make Init do nothing.
            if (data.Selector == "styleablediv" || data.Selector == "stdsearch" || data.Selector == "h1div"
                || data.Selector == "commonpages" || data.Selector == "twocolumns" || data.Selector == "youarehere"
                || data.Selector == "tcs" || data.Selector == "mtnavi" || data.Selector == "dd6"
                || data.Selector == "css3hornavi" || data.Selector == "bootstrapbc" || data.Selector == "bootstrapclick"
                || data.Selector == "allinone" || data.Selector == "sfvernavi" || data.Selector == "bsverdropdown"
                || data.Selector == "logodiv" || data.Selector == "SlickNav" || data.Selector == "eyecatcher")
            {
                // Passes the stored data object itself as the payload, with the same CssUpdate
                // command that edit_DataChange uses for live edits, so the preview is refreshed in
                // the same way as when the user edits the module.
                Functions.UpdatePreview(Instances.ProjectData[data.Hash], UpdateCmds.CssUpdate);
            }
        }

        /// <summary>
        /// Requires Instances.SelectedModulNode to be set and its Tag to hold a ModultreeStruct,
        /// because the cast below fails otherwise. The selector branches are separate if
        /// statements, but they test distinct literals against a selector that does not change, so
        /// at most one of them builds an editor. A selector that none of them matches leaves the
        /// panel without a new editor, and currentHash, currentContainer and currentModul keep
        /// their old values.
        /// </summary>
        public static void Edit()
        {
            VisualTemplateDesigner.InternClasses.ModultreeStruct modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
            // The check compares both the selector and the hash. Only re-selecting the module that
            // is already shown keeps its editor and returns without rebinding it.
            if (Instances.currentControl == modulTreeStruct.Selector && Instances.currentHash == modulTreeStruct.Hash)
            {
                return;
            }
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so the old editor leaves editPanel before the new one is added. On the first call
            // CurrentEditor is null: the resulting exception is swallowed by the empty catch, and
            // the two reset lines after Dispose are skipped. currentControl then keeps its
            // previous value until a branch below sets it.
            try
            {
                Instances.CurrentEditor.Dispose();
                Instances.CurrentEditor = null;
                Instances.currentControl = "";
            }
            catch
            {
            }
            // Every branch follows the same pattern: create default data under the module's hash
            // if none exists, then build the editor, then record the open module in Instances.
            // Because the data is keyed by hash, reopening a module finds the object it was given
            // before rather than a new default.
            if (modulTreeStruct.Selector == "youarehere")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    // A new default object is created only the first time this hash is opened, and
                    // later opens reuse the stored entry.
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new DataObjects.YouAreHereData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.Structures.Modules.YouAreHere youAreHere1 = new VisualTemplateDesigner.Structures.Modules.YouAreHere();
                youAreHere1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                // The header comes from the tree node's text. The same is true for the tcs, footer
                // and top/bottom/content branches, while most other branches use
                // modulTreeStruct.Text.
                youAreHere1.Header = Instances.SelectedModulNode.Text;
                youAreHere1.Dock = DockStyle.Fill;
                youAreHere1.Hash = modulTreeStruct.Hash;
                youAreHere1.Name = "youarehere";
                // Each editor gets a new UpdateInfo in its Tag, so nothing in it carries over from
                // the previously open module.
                youAreHere1.Tag = new UpdateInfo();
                // CurrentEditor is set before the control joins the panel, so the next call to
                // Edit can dispose this control.
                Instances.CurrentEditor = youAreHere1;
                Instances.editPanel.Controls.Add(youAreHere1);
                youAreHere1.DataChange -= new YouAreHere.DataChangedHandler(ModulesStruct.edit_DataChange);
                youAreHere1.DataChange += new YouAreHere.DataChangedHandler(ModulesStruct.edit_DataChange);
                // These three fields, together with currentControl set above, are what the
                // early-return check at the top of Edit compares against the next selection.
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
                // Only this branch, tcs, footer and top/bottom/content set currentCategory. Every
                // other branch leaves the category from whichever module was opened before.
                Instances.currentCategory = "cat.youare";
            }
            // The match is case-sensitive on "SlickNav", the same spelling Init lists.
            if (modulTreeStruct.Selector == "SlickNav")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Handies.SlickNav());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                // Reads the node's Tag a second time into a separately named variable. In this
                // branch it is used only to supply the editor's Container.
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Handies.slickNavHandy slickNavHandy1 = new VisualTemplateDesigner.Structures.Modules.Handies.slickNavHandy();
                slickNavHandy1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                slickNavHandy1.Header = modulTreeStruct.Text;
                slickNavHandy1.Dock = DockStyle.Fill;
                slickNavHandy1.Hash = modulTreeStruct.Hash;
                slickNavHandy1.Name = "SlickNav";
                // Unlike youarehere, this editor receives the container name from the tree struct.
                slickNavHandy1.Container = modultreeStruct.Container;
                slickNavHandy1.Tag = new UpdateInfo();
                slickNavHandy1.DataChange += new VisualTemplateDesigner.Structures.Modules.Handies.slickNavHandy.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = slickNavHandy1;
                Instances.editPanel.Controls.Add(slickNavHandy1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // The control's Name is taken from the selector rather than a literal, so it is
            // "SlideIn". This selector is missing from Init's list, so Init sends no update for
            // it.
            if (modulTreeStruct.Selector == "SlideIn")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Handies.SlideInData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Handies.SlideIn slideIn1 = new VisualTemplateDesigner.Structures.Modules.Handies.SlideIn();
                slideIn1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                slideIn1.Header = modulTreeStruct.Text;
                slideIn1.Dock = DockStyle.Fill;
                slideIn1.Hash = modulTreeStruct.Hash;
                slideIn1.Name = modulTreeStruct.Selector;
                slideIn1.Container = modultreeStruct.Container;
                slideIn1.Tag = new UpdateInfo();
                slideIn1.DataChange += new VisualTemplateDesigner.Structures.Modules.Handies.SlideIn.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = slideIn1;
                Instances.editPanel.Controls.Add(slideIn1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Same pattern, with mtNaviData as the default object created on first open.
            if (modulTreeStruct.Selector == "mtnavi")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Vernavi.mtNaviData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Vernavi.mtnavi mtnavi1 = new VisualTemplateDesigner.Structures.Modules.Vernavi.mtnavi();
                mtnavi1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                mtnavi1.Header = modulTreeStruct.Text;
                mtnavi1.Dock = DockStyle.Fill;
                mtnavi1.Hash = modulTreeStruct.Hash;
                mtnavi1.Name = "mtnavi";
                mtnavi1.Container = modultreeStruct.Container;
                mtnavi1.Tag = new UpdateInfo();
                mtnavi1.DataChange += new VisualTemplateDesigner.Structures.Modules.Vernavi.mtnavi.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = mtnavi1;
                Instances.editPanel.Controls.Add(mtnavi1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Same pattern, with CommonPagesData as the default object. The change event uses its
            // own delegate type but the same edit_DataChange handler.
            if (modulTreeStruct.Selector == "commonpages")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.HorNavi.CommonPagesData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.HorNavi.CommonPages commonPages1 = new VisualTemplateDesigner.Structures.Modules.HorNavi.CommonPages();
                commonPages1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                commonPages1.Header = modulTreeStruct.Text;
                commonPages1.Dock = DockStyle.Fill;
                commonPages1.Container = modultreeStruct.Container;
                commonPages1.Hash = modulTreeStruct.Hash;
                commonPages1.Name = "commonpages";
                commonPages1.Tag = new UpdateInfo();
                commonPages1.DataChange += new VisualTemplateDesigner.Structures.Modules.HorNavi.CommonPages.COmmonPagesChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = commonPages1;
                Instances.editPanel.Controls.Add(commonPages1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Same pattern, with dd6Data as the default object and dd6navi as the editor.
            if (modulTreeStruct.Selector == "dd6")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new dd6Data());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                dd6navi dd6navi1 = new dd6navi();
                dd6navi1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                dd6navi1.Header = modulTreeStruct.Text;
                dd6navi1.Dock = DockStyle.Fill;
                dd6navi1.Container = modultreeStruct.Container;
                dd6navi1.Hash = modulTreeStruct.Hash;
                dd6navi1.Name = "dd6";
                dd6navi1.Tag = new UpdateInfo();
                dd6navi1.DataChange += new dd6navi.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = dd6navi1;
                Instances.editPanel.Controls.Add(dd6navi1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // This editor is given a hash but no Container, unlike the branches that re-read the
            // node Tag.
            if (modulTreeStruct.Selector == "stdsearch")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Forms.StdSearchData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.Structures.Modules.Forms.StdSearch stdSearch1 = new VisualTemplateDesigner.Structures.Modules.Forms.StdSearch();
                stdSearch1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                stdSearch1.Header = modulTreeStruct.Text;
                stdSearch1.Dock = DockStyle.Fill;
                stdSearch1.Hash = modulTreeStruct.Hash;
                stdSearch1.Name = "stdsearch";
                stdSearch1.Tag = new UpdateInfo();
                stdSearch1.DataChange += new VisualTemplateDesigner.Structures.Modules.Forms.StdSearch.StdSearchChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = stdSearch1;
                Instances.editPanel.Controls.Add(stdSearch1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // The styleablediv, logodiv and h1div branches are identical apart from the data and
            // editor types. Each sets Container from the re-read Tag.
            if (modulTreeStruct.Selector == "styleablediv")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Container.styleabledivData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Container.StyleableDiv styleableDiv1 = new VisualTemplateDesigner.Structures.Modules.Container.StyleableDiv();
                styleableDiv1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                styleableDiv1.Header = modulTreeStruct.Text;
                styleableDiv1.Container = modultreeStruct.Container;
                styleableDiv1.Dock = DockStyle.Fill;
                styleableDiv1.Hash = modulTreeStruct.Hash;
                styleableDiv1.Name = "styleablediv";
                styleableDiv1.Tag = new UpdateInfo();
                styleableDiv1.DataChange += new VisualTemplateDesigner.Structures.Modules.Container.StyleableDiv.StyleDivChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = styleableDiv1;
                Instances.editPanel.Controls.Add(styleableDiv1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            if (modulTreeStruct.Selector == "logodiv")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Container.logodivData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Container.LogoDiv logoDiv1 = new VisualTemplateDesigner.Structures.Modules.Container.LogoDiv();
                logoDiv1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                logoDiv1.Header = modulTreeStruct.Text;
                logoDiv1.Container = modultreeStruct.Container;
                logoDiv1.Dock = DockStyle.Fill;
                logoDiv1.Hash = modulTreeStruct.Hash;
                logoDiv1.Name = "logodiv";
                logoDiv1.Tag = new UpdateInfo();
                logoDiv1.DataChange += new VisualTemplateDesigner.Structures.Modules.Container.LogoDiv.StyleDivChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = logoDiv1;
                Instances.editPanel.Controls.Add(logoDiv1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            if (modulTreeStruct.Selector == "h1div")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Container.H1divData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.InternClasses.ModultreeStruct modultreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Container.H1Div h1divModul = new VisualTemplateDesigner.Structures.Modules.Container.H1Div();
                h1divModul.Data = Instances.ProjectData[modulTreeStruct.Hash];
                h1divModul.Header = modulTreeStruct.Text;
                h1divModul.Container = modultreeStruct.Container;
                h1divModul.Dock = DockStyle.Fill;
                h1divModul.Hash = modulTreeStruct.Hash;
                h1divModul.Name = "h1div";
                h1divModul.Tag = new UpdateInfo();
                h1divModul.DataChange += new VisualTemplateDesigner.Structures.Modules.Container.H1Div.H1divChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = h1divModul;
                Instances.editPanel.Controls.Add(h1divModul);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Unlike most branches, the editor here is not given the ProjectData entry. It is
            // given data read from a .dat file in the project work folder, or a new default object
            // when that file does not exist.
            if (modulTreeStruct.Selector == "twocolumns")
            {
                // The entry is still created under the hash so that ProjectData contains the
                // module and Init can find it. The editor, however, receives the object built
                // below.
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Container.TwoColumnsData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.Structures.Modules.Container.TwoColumns twoColumns1 = new VisualTemplateDesigner.Structures.Modules.Container.TwoColumns();
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Container.TwoColumnsData twoColumnsData1 = new VisualTemplateDesigner.Structures.Modules.Container.TwoColumnsData();
                // The path is the work path followed by container, a dot, hash and ".dat". For
                // example, container "main" and hash "abc" give MyProjectWorkPath +
                // "main.abc.dat", with no separator added after the work path.
                string twoColumnsFile = Settings.MyProjectWorkPath + modulTreeStruct.Container + "." + modulTreeStruct.Hash + ".dat";
                if (File.Exists(twoColumnsFile))
                {
                    // FillData's return value replaces the default object, so whatever it returns
                    // is what the editor receives.
                    twoColumnsData1 = twoColumnsData1.FillData(twoColumnsFile);
                }
                twoColumns1.Data = twoColumnsData1;
                twoColumns1.Header = modulTreeStruct.Text;
                twoColumns1.Dock = DockStyle.Fill;
                twoColumns1.Hash = modulTreeStruct.Hash;
                twoColumns1.Container = modulTreeStruct.Container;
                twoColumns1.Name = "twocolumns";
                twoColumns1.Tag = new UpdateInfo();
                // This editor raises TwoColumnsChange instead of DataChange, but it is routed to
                // the same preview handler.
                twoColumns1.TwoColumnsChange += new VisualTemplateDesigner.Structures.Modules.Container.TwoColumns.TwoColumnsChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = twoColumns1;
                Instances.editPanel.Controls.Add(twoColumns1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Mirrors the twocolumns branch: the entry is ensured in ProjectData, but the editor's
            // data comes from the module's .dat file when that file exists.
            if (modulTreeStruct.Selector == "eyecatcher")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.EyeCatcher.imgCatcherData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                VisualTemplateDesigner.Structures.Modules.EyeCatcher.imgCatcher imgCatcher1 = new VisualTemplateDesigner.Structures.Modules.EyeCatcher.imgCatcher();
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.EyeCatcher.imgCatcherData imgCatcherData1 = new VisualTemplateDesigner.Structures.Modules.EyeCatcher.imgCatcherData();
                // Uses the same naming scheme as twocolumns (work path + container + "." + hash +
                // ".dat"), so each module hash has its own file.
                string imgCatcherFile = Settings.MyProjectWorkPath + modulTreeStruct.Container + "." + modulTreeStruct.Hash + ".dat";
                if (File.Exists(imgCatcherFile))
                {
                    imgCatcherData1 = imgCatcherData1.FillData(imgCatcherFile);
                }
                imgCatcher1.Data = imgCatcherData1;
                imgCatcher1.Header = modulTreeStruct.Text;
                imgCatcher1.Dock = DockStyle.Fill;
                imgCatcher1.Hash = modulTreeStruct.Hash;
                imgCatcher1.Container = modulTreeStruct.Container;
                imgCatcher1.Name = "eyecatcher";
                imgCatcher1.Tag = new UpdateInfo();
                imgCatcher1.DataChange += new VisualTemplateDesigner.Structures.Modules.EyeCatcher.imgCatcher.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = imgCatcher1;
                Instances.editPanel.Controls.Add(imgCatcher1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Re-reads the node Tag before the ContainsKey check. The hash used for the lookup and
            // for the editor therefore comes from the re-read value.
            if (modulTreeStruct.Selector == "bsverdropdown")
            {
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new bsverdropdownData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                bsverdropdown bsverdropdown1 = new bsverdropdown();
                bsverdropdown1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                bsverdropdown1.Header = modulTreeStruct.Text;
                bsverdropdown1.Dock = DockStyle.Fill;
                bsverdropdown1.Hash = modulTreeStruct.Hash;
                bsverdropdown1.Container = modulTreeStruct.Container;
                bsverdropdown1.Name = "bsverdropdown";
                bsverdropdown1.Tag = new UpdateInfo();
                bsverdropdown1.DataChange += new bsverdropdown.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = bsverdropdown1;
                Instances.editPanel.Controls.Add(bsverdropdown1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Same pattern as bsverdropdown, with sfverticalData as the default and sfvertical as
            // the editor.
            if (modulTreeStruct.Selector == "sfvernavi")
            {
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new sfverticalData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                sfvertical sfvertical1 = new sfvertical();
                sfvertical1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                sfvertical1.Header = modulTreeStruct.Text;
                sfvertical1.Dock = DockStyle.Fill;
                sfvertical1.Hash = modulTreeStruct.Hash;
                sfvertical1.Container = modulTreeStruct.Container;
                sfvertical1.Name = "sfvernavi";
                sfvertical1.Tag = new UpdateInfo();
                sfvertical1.DataChange += new sfvertical.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = sfvertical1;
                Instances.editPanel.Controls.Add(sfvertical1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Like stdsearch, this editor gets no Container assignment.
            if (modulTreeStruct.Selector == "bootstrapclick")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new bootstrapclickData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                bootstrapclick bootstrapclick1 = new bootstrapclick();
                bootstrapclick1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                bootstrapclick1.Header = modulTreeStruct.Text;
                bootstrapclick1.Dock = DockStyle.Fill;
                bootstrapclick1.Hash = modulTreeStruct.Hash;
                bootstrapclick1.Name = "bootstrapclick";
                bootstrapclick1.Tag = new UpdateInfo();
                bootstrapclick1.DataChange += new bootstrapclick.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = bootstrapclick1;
                Instances.editPanel.Controls.Add(bootstrapclick1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Re-reads the Tag before the lookup, with AllInOneData as the default object.
            if (modulTreeStruct.Selector == "allinone")
            {
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new AllInOneData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                AllInOne allInOne1 = new AllInOne();
                allInOne1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                allInOne1.Header = modulTreeStruct.Text;
                allInOne1.Dock = DockStyle.Fill;
                allInOne1.Container = modulTreeStruct.Container;
                allInOne1.Hash = modulTreeStruct.Hash;
                allInOne1.Name = "allinone";
                allInOne1.Tag = new UpdateInfo();
                allInOne1.DataChange += new AllInOne.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = allInOne1;
                Instances.editPanel.Controls.Add(allInOne1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Here the ProjectData check runs on the first-read struct and the Tag is re-read
            // afterwards. The hash used for the editor comes from the re-read value.
            if (modulTreeStruct.Selector == "css3hornavi")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new css3naviData());
                }
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                Instances.currentControl = modulTreeStruct.Selector;
                css3navi css3navi1 = new css3navi();
                css3navi1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                css3navi1.Header = modulTreeStruct.Text;
                css3navi1.Container = modulTreeStruct.Container;
                css3navi1.Dock = DockStyle.Fill;
                css3navi1.Hash = modulTreeStruct.Hash;
                css3navi1.Name = "css3hornavi";
                css3navi1.Tag = new UpdateInfo();
                css3navi1.DataChange += new css3navi.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = css3navi1;
                Instances.editPanel.Controls.Add(css3navi1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Same pattern, with bootsTrapBcData as the default object and the bootsTrap editor.
            if (modulTreeStruct.Selector == "bootstrapbc")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new VisualTemplateDesigner.Structures.Modules.Youarehere.bootsTrapBcData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                modulTreeStruct = (VisualTemplateDesigner.InternClasses.ModultreeStruct)Instances.SelectedModulNode.Tag;
                VisualTemplateDesigner.Structures.Modules.Youarehere.bootsTrap bootsTrap1 = new VisualTemplateDesigner.Structures.Modules.Youarehere.bootsTrap();
                bootsTrap1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                bootsTrap1.Header = modulTreeStruct.Text;
                bootsTrap1.Dock = DockStyle.Fill;
                bootsTrap1.Name = "bootstrapbc";
                bootsTrap1.Hash = modulTreeStruct.Hash;
                bootsTrap1.Container = modulTreeStruct.Container;
                bootsTrap1.Tag = new UpdateInfo();
                bootsTrap1.DataChange += new VisualTemplateDesigner.Structures.Modules.Youarehere.bootsTrap.DataChangedHandler(ModulesStruct.edit_DataChange);
                Instances.CurrentEditor = bootsTrap1;
                Instances.editPanel.Controls.Add(bootsTrap1);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
            }
            // Opens the column-structure editor. It is the only branch that wires two events:
            // ColumnChanged goes to edit_ColumnChanged for layout changes, and TcsChange goes to
            // edit_DataChange for CSS updates.
            if (modulTreeStruct.Selector == "tcs")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new DataObjects.ColumnData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                TcsStruct tcsStruct1 = new TcsStruct();
                // ContentOnly is switched on only when PrjStructure is exactly "FullWidth". Any
                // other value leaves the editor's default.
                if (Settings.PrjStructure == "FullWidth")
                {
                    tcsStruct1.ContentOnly = true;
                }
                tcsStruct1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                tcsStruct1.Header = Instances.SelectedModulNode.Text;
                tcsStruct1.Dock = DockStyle.Fill;
                // This editor, like the footer and top/bottom/content editors, is given neither
                // Hash nor Container.
                tcsStruct1.ColumnChanged += new TcsStruct.ColumnChangedHandler(ModulesStruct.edit_ColumnChanged);
                tcsStruct1.Name = "tcs";
                tcsStruct1.Tag = new UpdateInfo();
                Instances.CurrentEditor = tcsStruct1;
                Instances.editPanel.Controls.Add(tcsStruct1);
                tcsStruct1.TcsChange -= new TcsStruct.TcsChangedHandler(ModulesStruct.edit_DataChange);
                tcsStruct1.TcsChange += new TcsStruct.TcsChangedHandler(ModulesStruct.edit_DataChange);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
                Instances.currentCategory = "cat.container";
            }
            // This is the only branch wired to edit_StructDataChange, so footer edits send
            // CssStructureUpdate instead of CssUpdate.
            if (modulTreeStruct.Selector == "footer")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new DataObjects.FooterData());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                Footer footer1 = new Footer();
                footer1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                footer1.Header = Instances.SelectedModulNode.Text;
                footer1.Dock = DockStyle.Fill;
                footer1.Name = modulTreeStruct.Selector;
                footer1.Tag = new UpdateInfo();
                Instances.CurrentEditor = footer1;
                Instances.editPanel.Controls.Add(footer1);
                footer1.TcsChange -= new Footer.TcsChangedHandler(ModulesStruct.edit_StructDataChange);
                footer1.TcsChange += new Footer.TcsChangedHandler(ModulesStruct.edit_StructDataChange);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
                Instances.currentCategory = "cat.container";
            }
            // Three selectors share one editor type and ColumnItem as their default data. Each
            // keeps its own hash entry, and Name takes the actual selector, such as "top".
            if (modulTreeStruct.Selector == "top" || modulTreeStruct.Selector == "bottom" || modulTreeStruct.Selector == "content")
            {
                if (!Instances.ProjectData.ContainsKey(modulTreeStruct.Hash))
                {
                    Instances.ProjectData.Add(modulTreeStruct.Hash, new DataObjects.ColumnItem());
                }
                Instances.currentControl = modulTreeStruct.Selector;
                TcsStructTop tcsStructTop1 = new TcsStructTop();
                tcsStructTop1.Data = Instances.ProjectData[modulTreeStruct.Hash];
                tcsStructTop1.Header = Instances.SelectedModulNode.Text;
                tcsStructTop1.Dock = DockStyle.Fill;
                tcsStructTop1.Name = modulTreeStruct.Selector;
                tcsStructTop1.Tag = new UpdateInfo();
                Instances.CurrentEditor = tcsStructTop1;
                Instances.editPanel.Controls.Add(tcsStructTop1);
                tcsStructTop1.TcsChange -= new TcsStructTop.TcsChangedHandler(ModulesStruct.edit_DataChange);
                tcsStructTop1.TcsChange += new TcsStructTop.TcsChangedHandler(ModulesStruct.edit_DataChange);
                Instances.currentContainer = modulTreeStruct.Container;
                Instances.currentModul = modulTreeStruct.Selector;
                Instances.currentHash = modulTreeStruct.Hash;
                Instances.currentCategory = "cat.container";
            }
        }

        /// <summary>
        /// Turns a column-layout change into a structure update. UpdateTcs converts the editor's
        /// TcsData into the object that is stored, sent as the command payload and passed back to
        /// the structure editor. Steps run in order: build the command, store the data,
        /// clear/add/execute the command buffer, then refresh the editor.
        /// </summary>
        private static void edit_ColumnChanged(object sender, DataObjects.TcsData e)
        {
            object tcsData1 = StructureSelector.UpdateTcs(e);
            VisualTemplateDesigner.InternClasses.CommandData commandData1 = new VisualTemplateDesigner.InternClasses.CommandData();
            commandData1.Command = "CssStructureUpdate";
            commandData1.Modul = Settings.PrjStructure;
            // The command's container is the wrapper name, and the same value is used as the
            // ProjectData key below. Column data is therefore stored under the wrapper name rather
            // than under a module hash.
            commandData1.Container = StructureSelector.GetWrapperName();
            commandData1.Mode = VisualTemplateDesigner.InternClasses.CommandMode.advanced;
            // Mode advanced with Copy2Work true is the setting for this structure command. Modul
            // carries the project structure setting rather than a module selector.
            commandData1.Copy2Work = true;
            commandData1.Data = tcsData1;
            // The converted data is stored before the command buffer runs, so ProjectData already
            // holds the new layout when the command executes.
            Instances.ProjectData[commandData1.Container] = tcsData1;
            // The buffer is cleared, given this one command and then executed, in that order.
            Instances.PHP_Procedure.CmdBufferClear();
            Instances.PHP_Procedure.CmdBufferAdd(commandData1);
            Instances.PHP_Procedure.CmdBufferExec();
            // The structure editor is refreshed with the same object that was stored and sent.
            StructureSelector.UpdateStructureEditor(tcsData1);
        }

        /// <summary>
        /// Shared change handler for almost every editor opened in Edit. The sender is ignored, and
        /// the editor's payload e goes unchanged to UpdatePreview as a CssUpdate after
        /// SetSave(true).
        /// </summary>
        private static void edit_DataChange(object sender, object e)
        {
            Functions.SetSave(true);
            Functions.UpdatePreview(e, UpdateCmds.CssUpdate);
        }

        /// <summary>
        /// Same as edit_DataChange except that it sends CssStructureUpdate. Among the editors
        /// opened in Edit, only the footer uses it.
        /// </summary>
        private static void edit_StructDataChange(object sender, object e)
        {
            Functions.SetSave(true);
            Functions.UpdatePreview(e, UpdateCmds.CssStructureUpdate);
        }
    }
}
