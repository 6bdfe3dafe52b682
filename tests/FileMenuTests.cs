using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The File menu of the main window, clicked on a new design "Test" (MainWindow.WithNewDesign).
    /// </summary>
    [Collection("Language")]
    public class FileMenuTests
    {
        static ToolStripItem Item(Form1 f, string name)
        {
            return ((ToolStripMenuItem)Find<MenuStrip>(f, "menuStrip1").Items["dateiToolStripMenuItem"]).DropDownItems[name];
        }

        static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true)[0];
        }

        /// <summary>A click on a control, as the user's mouse gives it.</summary>
        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Saving writes MyProjects\Test.vtd; a later new design "Test" would find its name taken.
        /// </summary>
        static void Forget()
        {
            File.Delete(Settings.MyProjects + "Test.vtd");
            Functions.LoadProjects();
        }

        [Fact]
        public void SaveAndOpen_KeepAChangeMadeInAModuleEditor()
        {
            try
            {
                MainWindow.WithNewDesign(f =>
                {
                    TreeView structure = Find<TreeView>(f, "treeView1"), modules = Find<TreeView>(f, "treeView2");
                    structure.SelectedNode = StructureSelector.FindTopContent(structure);
                    MainWindow.WaitFor(() => modules.Nodes.Count > 0);
                    modules.SelectedNode = modules.Nodes[0];
                    MainWindow.WaitFor(() => Instances.CurrentEditor is Structures.Modules.TcsStructTop);
                    Control editor = Instances.CurrentEditor;
                    Click(Find<Control>(editor, "strColorCtrl2"));
                    Find<ToolStrip>(editor, "toolStrip1").Items["toolStripButton1"].PerformClick();
                    Item(f, "saveToolStripMenuItem").PerformClick();
                    Assert.True(File.Exists(Settings.MyProjects + "Test.vtd"));
                    object saved = Instances.ProjectData["top"];
                    Item(f, "openToolStripMenuItem").PerformClick();
                    ColumnItem top = (ColumnItem)Instances.ProjectData["top"];
                    Assert.NotSame(saved, top);
                    Assert.Equal("#123456", top.HlColor.Color);
                }, d =>
                {
                    if (d is StrColorPicker.frmColorPicker)
                    {
                        d.Controls.OfType<TextBox>().First().Text = "#123456";
                        ((Button)d.AcceptButton).PerformClick();
                    }
                    if (d is MainDialogs.OpenProject && d.Visible)
                    {
                        ListBox l = d.Controls.OfType<ListBox>().First();
                        l.SelectedIndex = l.Items.IndexOf("Test");
                        ((Button)d.AcceptButton).PerformClick();
                    }
                });
            }
            finally { Forget(); }
        }
    }
}
