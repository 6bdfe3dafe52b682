/*
 * Turns a selected paragraph-category node into a header view plus a list of paragraph types. Edit
 * reads the node's Tag as a string key, disposes the current editor and empties ModulTreeView. For
 * a known key it docks a ParagraphHeader with a localized caption and adds one tree node per
 * paragraph type to ModulTreeView. Each added node uses the same fixed identifier as Name and Tag,
 * and takes its display text from LangCtrl.Language.GetParaText. The key branches are separate if
 * statements with distinct literals, so at most one runs; any other key adds no header and no
 * nodes.
 */
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Components;

namespace VisualTemplateDesigner.Structures.Paragraphs
{
  public static class ParaStruct
  {
    public static void Edit()
    {
      // This is a direct cast, so a Tag that is not a string throws InvalidCastException. A null
      // Tag gives a null key that matches no branch.
      string pKey = (string)Instances.SelectedStructureNode.Tag;
      ParagraphHeader edit;
      TreeNode node;

      // Order matters here. With no editor open, Dispose throws and the catch skips the remaining
      // resets, including the Nodes.Clear that empties the module list.
      try
      {
        Instances.CurrentEditor.Dispose();
        Instances.CurrentEditor = null;
        Instances.currentControl = "";
        Instances.ModulTreeView.Nodes.Clear();
      } catch { }

      // The root key only shows a prompt caption in the header; no paragraph types are listed
      // under it.
      if (pKey == "Paras")
      {
        edit = new ParagraphHeader();
        edit.Name = "Paras";
        edit.Tag = new UpdateInfo();
        edit.Dock = DockStyle.Fill;
        // BeginUpdate and EndUpdate stop the tree from redrawing between them, so the tree
        // repaints once instead of once per change.
        Instances.ModulTreeView.BeginUpdate();
        edit.Caption = LangCtrl.Language.GetParaText("_select_a_paragraph_folder");
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
        Instances.ModulTreeView.EndUpdate();
      }

      // Common modules list eleven types. Both layout and redraw of the tree are suspended while
      // they are added, and both are restored at the end of the block.
      if (pKey == "common")
      {
        edit = new ParagraphHeader();
        edit.Name = "common";
        edit.Tag = new UpdateInfo();
        edit.Dock = DockStyle.Fill;
        edit.Caption = LangCtrl.Language.GetParaText("_edit_a_common_modul");
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
        Instances.ModulTreeView.SuspendLayout();
        Instances.ModulTreeView.BeginUpdate();

        //add button set paragraph
        node = new TreeNode();
        // Only Text goes through the language lookup. Name and Tag keep the same identifier in
        // every UI language, so code that reads these nodes can compare against the fixed strings.
        node.Name = "ButtonSet";
        node.Tag = "ButtonSet";
        node.Text = LangCtrl.Language.GetParaText("_buttonset");
        Instances.ModulTreeView.Nodes.Add(node);

        //add pagination paragraph
        node = new TreeNode();
        node.Name = "Pagination";
        node.Tag = "Pagination";
        node.Text = LangCtrl.Language.GetParaText("_pagination");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Accordion paragraph
        node = new TreeNode();
        node.Name = "Accordion";
        node.Tag = "Accordion";
        node.Text = LangCtrl.Language.GetParaText("_accordion");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Tabs paragraph
        node = new TreeNode();
        node.Name = "Tabs";
        node.Tag = "Tabs";
        node.Text = LangCtrl.Language.GetParaText("_tabs");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Content slider paragraph paragraph
        node = new TreeNode();
        node.Name = "ContentSlider";
        node.Tag = "ContentSlider";
        node.Text = LangCtrl.Language.GetParaText("_contentslider");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Wells paragraph
        node = new TreeNode();
        node.Name = "Wells";
        node.Tag = "Wells";
        node.Text = LangCtrl.Language.GetParaText("_wells");
        Instances.ModulTreeView.Nodes.Add(node);

        //add paragraph highlight paragraph
        node = new TreeNode();
        node.Name = "ParaHighlight";
        node.Tag = "ParaHighlight";
        node.Text = LangCtrl.Language.GetParaText("_parahighlight");
        Instances.ModulTreeView.Nodes.Add(node);

        //add move to top paragraph
        node = new TreeNode();
        node.Name = "MoveToTop";
        node.Tag = "MoveToTop";
        node.Text = LangCtrl.Language.GetParaText("_movetotop");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Banderole
        node = new TreeNode();
        node.Name = "Banderole";
        node.Tag = "Banderole";
        node.Text = LangCtrl.Language.GetParaText("_banderole");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Image border
        node = new TreeNode();
        node.Name = "ImageBorder";
        node.Tag = "ImageBorder";
        node.Text = LangCtrl.Language.GetParaText("_imageborder");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Modals
        node = new TreeNode();
        node.Name = "Modals";
        node.Tag = "Modals";
        node.Text = LangCtrl.Language.GetParaText("_modals");
        Instances.ModulTreeView.Nodes.Add(node);

        // Scrollable is switched off and back on after the nodes are added, and the tree ends up
        // scrollable.
        Instances.ModulTreeView.Scrollable = false;
        Instances.ModulTreeView.Scrollable = true;
        Instances.ModulTreeView.EndUpdate();
        // ResumeLayout pairs with the SuspendLayout above. Only this branch suspends layout, so
        // the other branches need no matching call.
        Instances.ModulTreeView.ResumeLayout();
      }

      // Plugins list two types, Teaser and Table, in that order, added inside one
      // BeginUpdate/EndUpdate pair.
      if (pKey == "plugin")
      {
        edit = new ParagraphHeader();
        edit.Name = "plugin";
        edit.Tag = new UpdateInfo();
        edit.Dock = DockStyle.Fill;
        edit.Caption = LangCtrl.Language.GetParaText("_edit_a_plugin");
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
        Instances.ModulTreeView.BeginUpdate();

        //add Teaser paragraph
        node = new TreeNode();
        node.Name = "Teaser";
        node.Tag = "Teaser";
        node.Text = LangCtrl.Language.GetParaText("_teaser");
        Instances.ModulTreeView.Nodes.Add(node);

        //add table paragraph
        node = new TreeNode();
        node.Name = "Table";
        node.Tag = "Table";
        node.Text = LangCtrl.Language.GetParaText("_table");
        Instances.ModulTreeView.Nodes.Add(node);
        
        Instances.ModulTreeView.EndUpdate();
      }

      // Text modules add seven nodes. The tn and to variables are further TreeNode references
      // filled and added exactly like node; each assignment makes a new node, so none is added
      // twice.
      if (pKey == "text")
      {
        edit = new ParagraphHeader();
        edit.Name = "text";
        edit.Tag = new UpdateInfo();
        edit.Dock = DockStyle.Fill;
        edit.Caption = LangCtrl.Language.GetParaText("_edit_a_text_modul");
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
        Instances.ModulTreeView.BeginUpdate();

        //add Calendar paragraph
        node = new TreeNode();
        // Every node in this branch follows the same pattern: a new TreeNode whose Name and Tag
        // share one identifier, with text from the matching GetParaText key.
        node.Name = "CalSheet";
        node.Tag = "CalSheet";
        node.Text = LangCtrl.Language.GetParaText("_calsheet");
        Instances.ModulTreeView.Nodes.Add(node);

        //add text with picture paragraph
        node = new TreeNode();
        node.Name = "TextPict";
        node.Tag = "TextPict";
        node.Text = LangCtrl.Language.GetParaText("_textpict");
        Instances.ModulTreeView.Nodes.Add(node);

        //add text split paragraph
        TreeNode tn = new TreeNode();
        tn.Name = "TextSplit";
        tn.Tag = "TextSplit";
        tn.Text = LangCtrl.Language.GetParaText("_textsplit");
        Instances.ModulTreeView.Nodes.Add(tn);

        //add text split ext paragraph
        tn = new TreeNode();
        tn.Name = "TextSplitExt";
        tn.Tag = "TextSplitExt";
        tn.Text = LangCtrl.Language.GetParaText("_textsplitext");
        Instances.ModulTreeView.Nodes.Add(tn);

        //add link deco paragraph
        TreeNode to = new TreeNode();
        to.Name = "LinkDeco";
        to.Tag = "LinkDeco";
        to.Text = LangCtrl.Language.GetParaText("_linkdeco");
        Instances.ModulTreeView.Nodes.Add(to);

        to = new TreeNode();
        to.Name = "TextTags";
        to.Tag = "TextTags";
        to.Text = LangCtrl.Language.GetParaText("_texttags");
        Instances.ModulTreeView.Nodes.Add(to);

        Instances.ModulTreeView.EndUpdate();

        //add text editor paragraph
        to = new TreeNode();
        // This last node is added after the first EndUpdate call, and a second EndUpdate follows
        // it.
        to.Name = "TextEditor";
        to.Tag = "TextEditor";
        to.Text = LangCtrl.Language.GetParaText("_texteditor");
        Instances.ModulTreeView.Nodes.Add(to);

        Instances.ModulTreeView.EndUpdate();
      }

      //footer
      if (pKey == "footer")
      {
        // Footer modules add two types, FooterSX and FooterHr, in that order.
        edit = new ParagraphHeader();
        edit.Name = "footer";
        edit.Tag = new UpdateInfo();
        edit.Dock = DockStyle.Fill;
        edit.Caption = LangCtrl.Language.GetParaText("_edit_a_footer_modul");
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
        Instances.ModulTreeView.BeginUpdate();

        //add footer sx paragraph
        node = new TreeNode();
        node.Name = "FooterSX";
        node.Tag = "FooterSX";
          node.Text = LangCtrl.Language.GetParaText("_footersx");
        Instances.ModulTreeView.Nodes.Add(node);

        //add footer Hr paragraph
        node = new TreeNode();
        node.Name = "FooterHr";
        node.Tag = "FooterHr";
        node.Text = LangCtrl.Language.GetParaText("_footerhr");
        Instances.ModulTreeView.Nodes.Add(node);

        Instances.ModulTreeView.EndUpdate();
      }

      //form
      if (pKey == "form")
      {
        // The form branch gives its header the Name "text". Its caption and its three nodes,
        // Formular, SearchResult and AutoComplete, are specific to forms.
        edit = new ParagraphHeader();
        edit.Name = "text";
        edit.Tag = new UpdateInfo();
        edit.Dock = DockStyle.Fill;
        edit.Caption = LangCtrl.Language.GetParaText("_edit_a_form_modul");
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
        Instances.ModulTreeView.BeginUpdate();

        //add Formular paragraph
        node = new TreeNode();
        node.Name = "Formular";
        node.Tag = "Formular";
        node.Text = LangCtrl.Language.GetParaText("_formular");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Search result paragraph
        node = new TreeNode();
        node.Name = "SearchResult";
        node.Tag = "SearchResult";
        node.Text = LangCtrl.Language.GetParaText("_searchresult");
        Instances.ModulTreeView.Nodes.Add(node);

        //add Autocomplete paragraph
        TreeNode tn = new TreeNode();
        tn.Name = "AutoComplete";
        tn.Tag = "AutoComplete";
        tn.Text = LangCtrl.Language.GetParaText("_autocomplete");
        Instances.ModulTreeView.Nodes.Add(tn);

        Instances.ModulTreeView.EndUpdate();
      }
    }
  }
}
