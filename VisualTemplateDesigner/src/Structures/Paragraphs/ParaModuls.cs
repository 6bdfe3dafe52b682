/*
 * Shows the settings editor for the paragraph module picked in the module tree, and turns column
 * changes from the text-and-picture editor into a queued structure update. Edit reads the module
 * key from the selected node's Tag and disposes the current editor. It then builds the one editor
 * control whose key matches, docks it into the shared edit panel and records it in
 * Instances.CurrentEditor. All state lives in static members of Instances, StructureSelector and
 * Settings, so SelectedModulNode and editPanel must be set before Edit runs. Only the TextPict
 * branch attaches a callback, edit_ColumnChanged, which stores the updated structure, queues a
 * command and refreshes the structure editor.
 */
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.ParaEditors;
using LangCtrl;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Paragraphs
{
    /// <summary>
    /// Holds no fields of its own; everything it reads and writes goes through the static members
    /// of Instances, StructureSelector, Settings and Language.
    /// </summary>
    public static class ParaModuls
    {
        /// <summary>
        /// The key comes from a direct cast of the node's Tag, which throws InvalidCastException if
        /// the Tag is not a string; a null Tag gives a null key that matches no branch. The
        /// branches are separate if tests, not else-if, but all keys differ, so at most one runs.
        /// The comparison is ordinal and case-sensitive, so "texttags" matches nothing. On an
        /// unknown key, no editor is added.
        /// </summary>
        public static void Edit()
        {
            //Darstellung der Optionen zur Paragraphensteuerung
            string mod = (string)Instances.SelectedModulNode.Tag;
            // The try covers the whole teardown. If CurrentEditor is null, Dispose throws
            // NullReferenceException and the catch swallows it. The two resets below are then
            // skipped, so CurrentEditor stays null and currentControl keeps its old value.
            try
            {
                // Disposing a WinForms control also removes it from its parent's Controls
                // collection, so the old editor leaves editPanel here without an explicit Remove.
                Instances.CurrentEditor.Dispose();
                // Cleared so that, when no branch below matches, CurrentEditor does not keep
                // pointing at a disposed control.
                Instances.CurrentEditor = null;
                Instances.currentControl = "";
            }
            catch { }
            // Each branch uses the same order: create the control, flag module editing, name it,
            // attach a fresh UpdateInfo, dock it, set the localized header, publish it as
            // CurrentEditor and add it to the panel.
            if (mod == "TextEditor")
            {
                TextEditor editor = new TextEditor();
                // Set only inside a matching branch, so an unknown key leaves isModulEdit as it
                // was.
                Instances.isModulEdit = true;
                // The control's Name becomes the key stored on the tree node, for example
                // "TextEditor".
                editor.Name = mod;
                // Each new editor gets its own new UpdateInfo through Tag; nothing is carried over
                // from the disposed editor.
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                // In every branch the header key is an underscore plus the lowercased module key,
                // so "TextEditor" gives "_texteditor" and "SpHighLight" gives "_sphighlight".
                editor.Header = Language.GetParaText("_texteditor");
                // CurrentEditor is assigned before the control joins the panel, so it already
                // points at the new editor while Add runs.
                Instances.CurrentEditor = editor;
                // Adding the control to editPanel makes it visible; with Dock Fill it takes all
                // the space that other docked controls in that panel leave free.
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "ContentSlider")
            {
                ContentSlider editor = new ContentSlider();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_contentslider");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "TextTags")
            {
                TextTags editor = new TextTags();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_texttags");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "FooterSX")
            {
                FooterSX editor = new FooterSX();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_footersx");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "FooterHr")
            {
                FooterHr editor = new FooterHr();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_footerhr");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "ImageBorder")
            {
                ImageBorder editor = new ImageBorder();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_imageborder");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Modals")
            {
                Modals editor = new Modals();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_modals");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Table")
            {
                Table editor = new Table();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_table");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "AutoComplete")
            {
                AutoComplete editor = new AutoComplete();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_autocomplete");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "ParaHighlight")
            {
                // The key "ParaHighlight" opens the class ParaHightlight; the class name is used
                // exactly as declared.
                ParaHightlight editor = new ParaHightlight();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_parahighlight");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Teaser")
            {
                // Teaser here and CalSheet further down are qualified with ParaEditors, so the
                // reference resolves to the type in that namespace.
                ParaEditors.Teaser editor = new ParaEditors.Teaser();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_teaser");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "LinkDeco")
            {
                LinkDeco editor = new LinkDeco();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_linkdeco");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Tabs")
            {
                Tabs editor = new Tabs();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_tabs");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "ButtonSet")
            {
                // The key "ButtonSet" opens a ButtonEdit control. Key and class name differ here,
                // as they do for "SpHighLight" and SpecHigh further down.
                ButtonEdit editor = new ButtonEdit();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_buttonset");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "TextSplit")
            {
                TextSplit editor = new TextSplit();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_textsplit");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "TextSplitExt")
            {
                TextSplitExt editor = new TextSplitExt();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_textsplitext");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Formular")
            {
                Formular editor = new Formular();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_formular");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "TextPict")
            {
                TextPict editor = new TextPict();
                Instances.isModulEdit = true;
                // This is the only editor given data before it is shown: it receives the current
                // structure settings from StructureSelector.GetTcs before its handler is attached.
                editor.Props = StructureSelector.GetTcs();
                // Attaches the static edit_ColumnChanged handler, so column edits made in this
                // editor flow back into project data and the command buffer.
                editor.ColumnChanged += new TextPict.ColumnChangedHandler(edit_ColumnChanged);
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_textpict");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Wells")
            {
                Wells editor = new Wells();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_wells");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "MoveToTop")
            {
                MoveToTop editor = new MoveToTop();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_movetotop");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Banderole")
            {
                Banderole editor = new Banderole();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_banderole");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "SpHighLight")
            {
                SpecHigh editor = new SpecHigh();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_sphighlight");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "CalSheet")
            {
                ParaEditors.CalSheet editor = new ParaEditors.CalSheet();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_calsheet");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "SearchResult")
            {
                SearchResult editor = new SearchResult();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_searchresult");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Pagination")
            {
                Pagination editor = new Pagination();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_pagination");
                Instances.CurrentEditor = editor;
                Instances.editPanel.Controls.Add(editor);
            }
            if (mod == "Accordion")
            {
                Accordion editor = new Accordion();
                Instances.isModulEdit = true;
                editor.Name = mod;
                UpdateInfo updInfo = new UpdateInfo();
                editor.Tag = updInfo;
                editor.Dock = DockStyle.Fill;
                editor.Header = Language.GetParaText("_accordion");
                Instances.CurrentEditor = editor;
                // This is the last branch; after it the method returns without selecting or
                // focusing the new editor.
                Instances.editPanel.Controls.Add(editor);
            }
        }
        /// <summary>
        /// Handles a column change raised by TextPict. StructureSelector turns the changed settings
        /// into an updated structure object, which is then stored in ProjectData, queued as a
        /// command and shown in the structure editor, in that order.
        /// </summary>
        public static void edit_ColumnChanged(object sender, TcsData e)
        {
            // The returned object is used three ways below: as the command payload, as the new
            // ProjectData entry and as input for the editor refresh.
            object o = StructureSelector.UpdateTcs(e);
            CommandData cmd = new CommandData();
            // The command asks for a CSS structure update of the project structure module, aimed
            // at the wrapper container that StructureSelector reports.
            cmd.Command = "CssStructureUpdate";
            cmd.Modul = Settings.PrjStructure;
            cmd.Container = StructureSelector.GetWrapperName();
            cmd.Mode = CommandMode.advanced;
            cmd.Copy2Work = true;
            cmd.Data = o;
            // ProjectData is updated under the container name before the command is buffered, so
            // local data already shows the change while the command is only queued.
            Instances.ProjectData[cmd.Container] = o;
            // The command is only handed to PHP_Procedure's buffer here; this method neither waits
            // for it nor checks a result.
            Instances.PHP_Procedure.CmdBufferAdd(cmd);
            // The structure editor is refreshed last, from the same object that was stored and
            // queued.
            StructureSelector.UpdateStructureEditor(o);
        }
    }
}
