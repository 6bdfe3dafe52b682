/*
 * Opens the editor for the shared body or html style sheet picked in the structure tree. Edit
 * reads the ModultreeStruct stored in the selected node's Tag and discards the current editor. It
 * then creates the matching data object in Instances.ProjectData if it is missing, and docks a
 * BodyEdit or HtmlEdit bound to that object in the edit panel. Both editors report changes through
 * edit_CommonChange.
 */
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Components;

namespace VisualTemplateDesigner.Structures.Common
{
  public static class CommonStruct
  {

    public static void Edit()
    {
      ModultreeStruct docStruct = (ModultreeStruct)Instances.SelectedStructureNode.Tag;
      // Selecting the node already being edited returns before anything is disposed, so the open
      // control stays as it is.
      if (Instances.currentControl == docStruct.Selector) return;
      // If no editor is open, Dispose throws on null and the catch skips the two resets after it.
      try {
        Instances.CurrentEditor.Dispose();
        Instances.CurrentEditor = null;
        Instances.currentControl = "";
      } catch { }
      if (docStruct.Selector == "style-body.css") {
        // The data object is created only the first time; later visits reuse the stored instance,
        // so earlier edits are kept when the node is reselected.
        if (!Instances.ProjectData.ContainsKey(docStruct.Selector))
          Instances.ProjectData.Add(docStruct.Selector, new DataObjects.BodyData());
        Instances.currentControl = docStruct.Selector;
        BodyEdit edit = new BodyEdit();
        edit.Body = Instances.ProjectData[docStruct.Selector];
        edit.Header = Instances.CommonLang.GetMessage(docStruct.Text);
        edit.Dock = DockStyle.Fill;
        edit.Name = docStruct.Selector;
        edit.Tag = new UpdateInfo();
        // Removing before adding leaves exactly one subscription; on a freshly created control the
        // removal does nothing.
        edit.CommonChange -= new BodyEdit.CommonDataChanged(edit_CommonChange);
        edit.CommonChange += new BodyEdit.CommonDataChanged(edit_CommonChange);
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
      }
      if (docStruct.Selector == "style-html.css") {
        if (!Instances.ProjectData.ContainsKey(docStruct.Selector))
          Instances.ProjectData.Add(docStruct.Selector, new DataObjects.HtmlData());
        Instances.currentControl = docStruct.Selector;
        HtmlEdit edit = new HtmlEdit();
        edit.Body = Instances.ProjectData[docStruct.Selector];
        edit.Header = Instances.CommonLang.GetMessage(docStruct.Text);
        edit.Dock = DockStyle.Fill;
        edit.Name = docStruct.Selector;
        edit.Tag = new UpdateInfo();
        edit.CommonChange -= new HtmlEdit.CommonDataChanged(edit_CommonChange);
        edit.CommonChange += new HtmlEdit.CommonDataChanged(edit_CommonChange);
        Instances.CurrentEditor = edit;
        Instances.editPanel.Controls.Add(edit);
      }
   }

    static void edit_CommonChange(object sender, object e)
    {
      // Each change from either editor is sent to the preview as a CSS structure update, then
      // SetSave(true) is called.
      Functions.UpdatePreview(e, UpdateCmds.CssStructureUpdate);
      Functions.SetSave(true);
    }
  }
}
