/*
 * Saves the current design project and hosts the main form's toolbar and tool-window handlers.
 * Saving checks the trees and the project name and refreshes asset folders in the work path. It
 * can render the embedded Gecko browser into preview JPEGs and crop button images from a rendered
 * button page, then restores the saved fill state and zips a folder into a .vtd archive. Commands
 * for the rendering side are built as CommandData, queued with CmdBufferAdd and sent with
 * CmdBufferExec. The column activator, column filler and navigation editor each live in one field,
 * which their Disposed handlers reset to null.
 */
#region Imports

using System;
using LangCtrl;
using System.ComponentModel;
using DataObjects;
using System.Drawing;
using Gecko;
using System.Windows.Forms;
using System.Threading;
using Utilities;
using MyDialogs;
using VisualTemplateDesigner.MainDialogs;
using VisualTemplateDesigner.ParaEditors;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.GlobalDialogs;
using System.Management;
using System.Diagnostics;
using VisualTemplateDesigner.Structures;
using System.IO;
using System.Security.Cryptography;
using ZXing;

#endregion


namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs as a fixed sequence of phases. Waits on the browser and on flags use busy loops
        /// around Application.DoEvents, so UI events keep running while the method has not
        /// returned.
        /// </summary>
        private void ExecuteSave()
        {
            // Returns before any file is touched when CheckEditSave rejects the state of either
            // tree.
            if (!InternClasses.Functions.CheckEditSave(treeView1, treeView2)) return;

            // Settings are reloaded from project.dat. An empty DesignName aborts the save, shows a
            // stop message and clicks toolStripButton6 instead.
            setting = setting.FillData(Settings.MyProjectWorkPath + "project.dat");
            if (setting.DesignName == "")
            {
                MyDialogs.cForm.InfoBox(LangCtrl.Language.GetComText("_projectname_required"), MyDialogs.ConfirmIcons.MsgStop, true);
                toolStripButton6.PerformClick();
                return;
            }

            // ProjectSaver is optional; each setState call reports the current phase only when a
            // saver is attached.
            if (ProjectSaver != null) ProjectSaver.setState("Starting");

            // LoadSaveActive is cleared again near the end of the method, after the archive and
            // project list steps.
            LoadSaveActive = true;


            // Resets toolStripComboBox1 to index 0, the same combo that columnFiller_AnchorChanged
            // writes anchor indices into, before any rendering happens.
            toolStripButton4.PerformClick();
            toolStripComboBox1.SelectedIndex = 0;
            Functions.SetSave(false);

            Colors.LastTenSave(Settings.MyProjectWorkPath + "\\lastten.dat");
            // The cursor change is followed by DoEvents so it paints before the long copy steps
            // start.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Only the ti folder is wiped before copying, so removed ti assets disappear. The js
            // and css folders are copied over without wiping, and index.php is overwritten.
            Functions.WipeFolder(Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\ti\\");
            Functions.CopyStructFiles("", Settings.MyHtmlPath + "\\assets\\ti\\", Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\ti\\");
            Functions.CopyStructFiles("", Settings.MyHtmlPath + "\\assets\\js\\", Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\js\\");
            Functions.CopyStructFiles("", Settings.MyHtmlPath + "\\assets\\", Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\css\\");
            File.Copy(Settings.MyHtmlPath + "\\index.php", Settings.MyProjectWorkPath + "\\html\\index.php", true);

            // Starts from a default TextPictData and replaces it only if textpict.dat exists, so
            // the preview fill still has content for a new project.
            TextPictData data = new TextPictData();

            if (File.Exists(Settings.MyProjectParaData + "textpict.dat"))
            {
                data = data.FillData(Settings.MyProjectParaData + "textpict.dat");
            }

            // The preview and button fills below replace the live fill state, so currentFills.dat
            // is backed up to a .tmp.dat copy that the restore phase copies back.
            if (File.Exists(Settings.MyProjectWorkPath + "\\currentFills.dat"))
                    File.Copy(Settings.MyProjectWorkPath + "\\currentFills.dat", Settings.MyProjectWorkPath + "\\currentFills.tmp.dat", true);

            // The current TopbarActive value is kept so it can be re-applied after the preview may
            // have switched the topbar off.
            TcsData tcsData = StructureSelector.GetTcs();
            bool bTopbarBehavior = tcsData.TopbarActive;

            if (ProjectSaver != null) ProjectSaver.setState("image");
            if (MakePreviewImage)
            {

                // Preview Image erstellen

                if (!setting.ToRequired)
                {
                    // When setting.ToRequired is false, the topbar is turned off for the snapshot
                    // by sending the changed TcsData through columnFiller_ColumnChanged, which
                    // pushes a CssStructureUpdate.
                    tcsData.TopbarActive = false;
                    columnFiller_ColumnChanged(null, tcsData);
                }

                data.CurrentBar = "Vorschau";

                // Clears the buffer and then sends five fills as one batch: the text/picture data
                // to the content bar, SimpleText to sidebar and topicbar, and Empty to topbar and
                // bottombar.
                InternClasses.Instances.PHP_Procedure.CmdBufferClear();
                ParagraphFunctions.SendFillNew("contentbar.tcs", "TextPict", data, "fill");
                ParagraphFunctions.SendFill("sidebar", "SimpleText", new object(), "fill");
                ParagraphFunctions.SendFill("topicbar", "SimpleText", new object(), "fill");
                ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
                ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
                InternClasses.Instances.PHP_Procedure.CmdBufferExec();

                // Waits until the browser has finished loading the new fills before the timed wait
                // below.
                while (geckoWebBrowser1.IsBusy)
                {
                    Application.DoEvents();
                }

                // The loop below exits only when SaveWait is cleared elsewhere; timer5 runs
                // alongside it. The form is disabled meanwhile and re-enabled at the end only when
                // renderSave is false.
                SaveWait = true;                

                timer5.Enabled = true;
                Enabled = false;

                while (SaveWait)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }

                // All three sizes are 4:3 (1240/930, 800/600 and 200/150 each give 1.333), so
                // scaling does not distort. The two smaller bitmaps only supply target sizes and
                // are replaced by the resize results.
                Bitmap viewImage = new Bitmap(1240, 930);
                Bitmap previewImage = new Bitmap(200, 150);
                Bitmap previewLarge = new Bitmap(800, 600);
                Rectangle srcRect;

                srcRect = new Rectangle(0, 0, viewImage.Width, viewImage.Height);

                // The browser is hidden, undocked and sized to exactly 1240x930 so the page lays
                // out at the capture size.
                geckoWebBrowser1.Visible = false;
                geckoWebBrowser1.Dock = DockStyle.None;
                geckoWebBrowser1.Width = viewImage.Width;
                geckoWebBrowser1.Height = viewImage.Height;

                // Scrollbars are suppressed on both body and html so they do not appear in the
                // capture; html is set back to overflow:scroll after drawing.
                geckoWebBrowser1.Document.Body.Style.CssText = "overflow: hidden ! important;";
                GeckoElementCollection htmlTags = geckoWebBrowser1.Document.GetElementsByTagName("html");
                ((GeckoElement)htmlTags[0]).SetAttribute("style", "overflow:hidden !important");

                // waitTimerReady is reset before WaitTimer starts, and the second loop spins until
                // it turns true. This gives the page time to re-layout after the resize.
                waitTimerReady = false;
                WaitTimer.Enabled = true;

                while (geckoWebBrowser1.IsBusy)
                {
                    Application.DoEvents();
                }

                while (!waitTimerReady)
                {
                    Application.DoEvents();
                }

                // srcRect covers the whole 1240x930 bitmap, so the full browser area at its forced
                // size is drawn.
                geckoWebBrowser1.DrawToBitmap(viewImage, srcRect);

                ((GeckoElement)htmlTags[0]).SetAttribute("style", "overflow:scroll");
                geckoWebBrowser1.Dock = DockStyle.Fill;

                // The small preview is resized from a clone, leaving viewImage intact for the
                // 800x600 resize that follows.
                previewImage = Graphic.HqResizeImage(viewImage.Clone() as Bitmap,
                    new Size(previewImage.Width, previewImage.Height));

                Graphic.SaveImage(Settings.MyProjectWorkPath + "preview.jpg", previewImage);

                previewLarge = Graphic.HqResizeImage(viewImage, new Size(previewLarge.Width, previewLarge.Height));

                Graphic.SaveImage(Settings.MyProjectWorkPath + "preview-large.jpg", previewLarge);



            }

            // The browser stays hidden through the button phase whether or not a preview was made,
            // and is shown again before compression.
            geckoWebBrowser1.Visible = false;

            if (ProjectSaver != null) ProjectSaver.setState("buttons");

            // Buttonbild erstellen - wenn eines nicht existiert

            String[] buttonNames;

            // The presence of button-default.png alone decides the phase; if it exists, none of
            // the ten button images are regenerated.
            if (!File.Exists(Settings.MyProjectParaData + "button-default.png"))
            {
                // Fills the content bar with the button set and executes it, then waits for the
                // browser before measuring elements.
                ParagraphFunctions.SendFillNew("contentbar.tcs", "ButtonSet", ParagraphFunctions.GetButtonSet(), "fill");
                InternClasses.Instances.PHP_Procedure.CmdBufferExec();

                while (geckoWebBrowser1.IsBusy) Application.DoEvents();

                geckoWebBrowser1.Dock = DockStyle.None;


                // Each name is both the HTML element id looked up in the page and the file name of
                // the saved PNG.
                buttonNames = new string[] {
                    "button-default",
                    "button-primary",
                    "button-success",
                    "button-info",
                    "button-warning",
                    "button-danger",
                    "button-intern",
                    "button-extern",
                    "button-download",
                    "button-back"     
                 };

                for (int r = 0; r < buttonNames.Length; r++)
                {
                    // The browser is first enlarged to 2000x2000 so the element lays out
                    // unclipped. It is then shrunk to the element's right and bottom edges plus 20
                    // px. Example: Right 150 and Bottom 40 give a 170x60 browser and bitmap.
                    geckoWebBrowser1.Width = 2000;
                    geckoWebBrowser1.Height = 2000;
                    GeckoHtmlElement element = (GeckoHtmlElement)InternClasses.Instances.myBrowser.Document.GetHtmlElementById(buttonNames[r]);
                    geckoWebBrowser1.Width = element.ClientRects[0].Right + 20;
                    geckoWebBrowser1.Height = element.ClientRects[0].Bottom + 20;

                    Bitmap bmp = new Bitmap(element.ClientRects[0].Right + 20, element.ClientRects[0].Bottom + 20);
                    Rectangle srcRect = new Rectangle(0, 0, bmp.Width, bmp.Height);

                    InternClasses.Instances.myBrowser.DrawToBitmap(bmp, srcRect);

                    // The crop box grows the element rectangle by 3 px on every side. Example:
                    // Left 10, Top 5, Width 120, Height 30 becomes (7, 2, 126, 36).
                    var iRect = new Rectangle(
                        (int)element.ClientRects[0].Left - 3,
                        (int)element.ClientRects[0].Top - 3,
                        (int)element.ClientRects[0].Width + 6,
                        (int)element.ClientRects[0].Height + 6);

                    Image btn = Graphic.CropImage(bmp, iRect);
                    Graphic.SaveImage(Settings.MyProjectParaData + buttonNames[r] + ".png", btn);
                    // Focus plus DoEvents between captures lets the browser process pending work
                    // before the next element is measured.
                    geckoWebBrowser1.Focus();
                    Application.DoEvents();

                }


                geckoWebBrowser1.Dock = DockStyle.Fill;

            }

            // The backup from before the preview is written back to both the work path and the
            // paragraph data folder, undoing the preview and button fills on disk.
            if (ProjectSaver != null) ProjectSaver.setState("restore");
            if (File.Exists(Settings.MyProjectWorkPath + "\\currentFills.tmp.dat"))
                {
                    File.Copy(Settings.MyProjectWorkPath + "\\currentFills.tmp.dat", Settings.MyProjectWorkPath + "\\currentFills.dat", true);
                    File.Copy(Settings.MyProjectWorkPath + "\\currentFills.tmp.dat", Settings.MyProjectParaData + "\\currentFills.dat", true);
                }


            if (ProjectSaver != null) ProjectSaver.setState("compress");

            geckoWebBrowser1.Visible = true;
            // Reloads paragraphs only after a preview, because only the preview replaced every
            // bar's content in the browser.
            if (MakePreviewImage)  
            {
                LoadParagraphs();
            }

            // Puts back the original topbar flag and pushes it again. This runs even when no
            // preview was made, so a CssStructureUpdate is always sent.
            tcsData.TopbarActive = bTopbarBehavior;
            columnFiller_ColumnChanged(null, tcsData);

            ProjectSettings mySetting = new ProjectSettings();
            mySetting = mySetting.FillData(Settings.MyProjectWorkPath + "project.dat");

            TopMost = false;

            // In sub-design mode the sub names and style are written before archiving, so the
            // archive includes them.
            if (SubDesigns.SubDesignMode)
            {
                SubDesigns.SaveSubNames ();
                SubDesigns.SaveSubStyle();
            }


            // An archive is built only when realSave is set. Sub-design mode zips MyProjectSave,
            // the folder holding the 0 and 1 copies made by toolStripButton13_Click; otherwise the
            // work path is zipped. FileMode.Create writes temp.vtd anew.
            if (realSave)
            {
                if (SubDesigns.SubDesignMode)
                {
                    // VTD-Datei erstellen:
                    ComponentAce.Compression.ZipForge.ZipForge zf = new ComponentAce.Compression.ZipForge.ZipForge();
                    zf.FileName = Settings.MyProjectTempPath + "\\temp.vtd";
                    zf.OpenArchive(FileMode.Create);
                    zf.BaseDir = Settings.MyProjectSave;
                    zf.AddFiles();
                    zf.CloseArchive();
                }
                else
                {
                    // VTD-Datei erstellen:
                    ComponentAce.Compression.ZipForge.ZipForge zf = new ComponentAce.Compression.ZipForge.ZipForge();
                    zf.FileName = Settings.MyProjectTempPath + "\\temp.vtd";
                    zf.OpenArchive(FileMode.Create);
                    zf.BaseDir = Settings.MyProjectWorkPath;
                    zf.AddFiles();
                    zf.CloseArchive();
                }

                Cursor = Cursors.Default;

                // The archive reaches the projects folder, named after CurrentDesign, only when
                // SaveToVTD is set; otherwise it stays as temp.vtd in the temp path.
                if (SaveToVTD)  File.Copy(Settings.MyProjectTempPath + "\\temp.vtd", Settings.MyProjects + "\\" + Settings.CurrentDesign + ".vtd", true);



            }
            if (!renderSave) this.Enabled = true;

            // Refreshes the project list so the saved design shows up.
            Functions.LoadProjects();


            LoadSaveActive = false;

            geckoWebBrowser1.Visible = true;


        }

        /// <summary>
        /// Queues an UpdateHtml command for the given container with HTML read from hallo.dat, a
        /// relative path resolved against the current working directory. It only queues; nothing is
        /// sent until the buffer is executed.
        /// </summary>
        private void SendHTML(string cont)
        {

            CommandData myData = new CommandData();

            myData.Category = "cat.container";
            myData.Modul = "tcs";
            myData.Command = "UpdateHtml";
            myData.Hash = "tcs";
            myData.Container = cont;  
            myData.Mode = CommandMode.advanced;

            // Datenablage für Send Fill 
            htmlUpdate fm = new htmlUpdate();
            TextReader txt = new StreamReader("hallo.dat");

            fm.Html = txt.ReadToEnd();
            txt.Close();
            txt.Dispose();

            myData.Data = fm;
            PHP_Procedure.CmdBufferAdd(myData);


        }


        /// <summary>
        /// Builds a Fill command in which the Mode argument serves as both module and hash and
        /// myAction becomes the category. It is queued without executing.
        /// </summary>
        private void ALLSendFill(string Container,string Mode,object Data,string myAction)
        {

                CommandData fillData = new CommandData();
                fillData.Category = myAction;
                fillData.Modul = Mode;
                fillData.Command = "Fill";
                fillData.Hash = Mode;
                fillData.Container = Container;
                fillData.Copy2Work = true;
                fillData.Mode = CommandMode.advanced;

                fillData.Data = Data;
                PHP_Procedure.CmdBufferAdd(fillData);

        }


        /// <summary>
        /// toolStripButton13 toggles sub-design mode. havesub.ini is always deleted first and
        /// written again only when the mode is on. Turning it on wipes sub styles, creates folders
        /// 0 and 1 under the save path, copies the work folder into 0 and then 0 into 1, so both
        /// start identical.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            Settings.SubDesignMode = toolStripButton13.Checked;
            
            if (File.Exists(Settings.MyProjectWorkPath + "\\havesub.ini")) File.Delete(Settings.MyProjectWorkPath + "\\havesub.ini");
            if (Settings.SubDesignMode)
            {
                File.WriteAllText(Settings.MyProjectWorkPath + "\\havesub.ini", "substyle1");
                SubDesigns.WipeSubStyles();

                MessageBox.Show("hhh");
 
                // Save Structures:
                if (!Directory.Exists(Settings.MyProjectSave + "\\0\\")) Directory.CreateDirectory(Settings.MyProjectSave + "\\0\\");
                if (!Directory.Exists(Settings.MyProjectSave + "\\1\\")) Directory.CreateDirectory(Settings.MyProjectSave + "\\1\\");
                
                Functions.CopyFolder(Settings.MyProjectWorkPath, Settings.MyProjectSave + "\\0\\");
                Functions.CopyFolder(Settings.MyProjectSave + "\\0\\", Settings.MyProjectSave + "\\1\\");






            }


        }

        /// <summary>
        /// Clears both the form field and the shared instance, so the next menu click builds a
        /// fresh window instead of using a disposed one.
        /// </summary>
        private void columnActivator_Disposed(object sender, EventArgs e)
        {
            columnActivator = null;
            InternClasses.Instances.columnActivator = null;
        }

        /// <summary>
        /// UpdateTcs turns the new column settings into a structure object, which is stored in
        /// ProjectData under the wrapper container name. It is sent alone (clear, add, execute) as
        /// a CssStructureUpdate, then passed to the structure editor.
        /// </summary>
        private void act_ColumnChanged(object sender, TcsData e)
        {
            object saveStruct = StructureSelector.UpdateTcs(e);

            CommandData cmdData = new CommandData();

            cmdData.Command = "CssStructureUpdate";
            cmdData.Modul = Settings.PrjStructure;
            cmdData.Container = StructureSelector.GetWrapperName();
            cmdData.Mode = CommandMode.advanced;
            cmdData.Copy2Work = true;

            InternClasses.Instances.ProjectData[cmdData.Container] = saveStruct;
            cmdData.Data = saveStruct;

            PHP_Procedure.CmdBufferClear();
            PHP_Procedure.CmdBufferAdd(cmdData);
            PHP_Procedure.CmdBufferExec();

            StructureSelector.UpdateStructureEditor(saveStruct);

        }

        /// <summary>
        /// Temporarily points ProjectName at the demo1 preset while StartLoading runs, then puts
        /// the previous name back.
        /// </summary>
        private void demo1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            InternClasses.Instances.MySeldariaInterface.SetPrivateEdit();


            string tmpProject = ProjectName;



            ProjectName = Settings.MyExePath + "\\presets\\demo1.vtd";

            StartLoading();	

            ProjectName = tmpProject;
        }

        /// <summary>
        /// Device and tooltip updates are applied only when the settings dialog closes with OK.
        /// </summary>
        private void programSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {


            ProgramtSetting settings = new ProgramtSetting();

            settings.ShowDialog();

            if (settings.DialogResult == DialogResult.OK)
            {
                UpdateDevice (true);
                InitLanguage.SetToolTips();
            }

           

        }

        /// <summary>
        /// Does nothing while either menu is disabled. Otherwise it keeps a single ColumnActivator:
        /// an existing one is brought back to full opacity and normal size rather than recreated.
        /// </summary>
        private void columnSelectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!dateiToolStripMenuItem.Enabled) return;
            if (!fensterToolStripMenuItem.Enabled) return;
            
            

            if (columnActivator == null)
            {
                columnActivator = new ColumnActivator();
                InternClasses.Instances.columnActivator = columnActivator;

                // A saved X of -1 means no stored position, so the default start position is kept.
                if (RunTimeSettings.WinSetup.ToolWindow.X > -1)
                {
                    columnActivator.StartPosition = FormStartPosition.Manual;
                    columnActivator.Left = RunTimeSettings.WinSetup.ToolWindow.X;
                    columnActivator.Top = RunTimeSettings.WinSetup.ToolWindow.Y;
                }

                columnActivator.Props = StructureSelector.GetTcs();

                // Removing each handler before adding it ensures it is attached only once.
                columnActivator.ColumnChanged -= new ColumnActivator.ColumnChangedHandler(act_ColumnChanged);
                columnActivator.ColumnChanged += new ColumnActivator.ColumnChangedHandler(act_ColumnChanged);

                columnActivator.Disposed -= new EventHandler(columnActivator_Disposed);
                columnActivator.Disposed += new EventHandler(columnActivator_Disposed);

                columnActivator.Show(menuStrip1);
                // Returns focus to the main form after the tool window opens.
                Focus();


            }
            else
            {
                columnActivator.Opacity = 1;
                columnActivator.WindowState = FormWindowState.Normal;
            }

        }

        private void demo2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            InternClasses.Instances.MySeldariaInterface.SetPrivateEdit();
 

            string tmpProject = ProjectName;
            ProjectName = Settings.MyExePath + "\\presets\\demo2.vtd";

  

          StartLoading();	
            
            ProjectName = tmpProject;
        }

        /// <summary>
        /// The dropdown's Tag indexes BrowserList. Edge is opened through its protocol URI. Any
        /// other browser is launched from the part of IconPath before the first comma, with the
        /// local preview address as its argument.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            int tagNumber = (int)toolStripDropDownButton1.Tag;
            if (DetectBrowser.BrowserList[tagNumber].Path == "Edge")
            {
                Process.Start("microsoft-edge:http://localhost:9002");
                return;
            }
            string iconPath = DetectBrowser.BrowserList[tagNumber].IconPath;
            string[] splt = iconPath.Split(',');

            Process myProcess = new Process();
            myProcess.StartInfo.FileName = splt[0];
            myProcess.StartInfo.Arguments = "http://localhost:9002";

            myProcess.Start();
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(toolStripLabel3.Text);
        }


        /// <summary>
        /// Encodes the label text as a 200x200 QR matrix, renders it to a bitmap and shows it
        /// modally. The bitmap is disposed only after the dialog closes.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {

            ZXing.QrCode.QRCodeWriter WriterOBJ = new ZXing.QrCode.QRCodeWriter();
            ZXing.Common.BitMatrix EnCodedMarix;//The encoded image in bits
            int QR_Width = 200;
            int QR_Height = 200;

            EnCodedMarix = WriterOBJ.encode(toolStripLabel3.Text, BarcodeFormat.QR_CODE, QR_Width, QR_Height);

            Bitmap img = new ZXing.Rendering.BitmapRenderer().Render(EnCodedMarix, BarcodeFormat.QR_CODE, toolStripLabel3.Text);

            QrCode getQr = new QrCode();

            getQr.QrCodeImage = img;

            getQr.ShowDialog();

            img.Dispose();

        }

        private void dateiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton16_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads sub style 0 and then runs toolStripButton12's click handler.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            InternClasses.SubDesigns.LoadSubStyle(0);
            toolStripButton12.PerformClick();
        }

        /// <summary>
        /// Same single-instance pattern as the column activator, but with no menu-enabled check. It
        /// wires column, anchor and tree change events, and an existing window is only restored to
        /// normal state.
        /// </summary>
        private void columnFillerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (columnFiller == null)
            {
                columnFiller = new ColumnFiller();

                if (RunTimeSettings.WinSetup.ToolWindow.X > -1)
                {
                    columnFiller.StartPosition = FormStartPosition.Manual;
                    columnFiller.Left = RunTimeSettings.WinSetup.ToolWindow.X;
                    columnFiller.Top = RunTimeSettings.WinSetup.ToolWindow.Y;
                }


                columnFiller.Props = StructureSelector.GetTcs();

                columnFiller.Disposed -= new EventHandler(columnFiller_Disposed);
                columnFiller.Disposed += new EventHandler(columnFiller_Disposed);

                columnFiller.ColumnChanged -= new ColumnFiller.ColumnChangedHandler(columnFiller_ColumnChanged);
                columnFiller.ColumnChanged += new ColumnFiller.ColumnChangedHandler(columnFiller_ColumnChanged);

                columnFiller.AnchorChanged -= new ColumnFiller.AnchorChangeHandler(columnFiller_AnchorChanged);
                columnFiller.AnchorChanged += new ColumnFiller.AnchorChangeHandler(columnFiller_AnchorChanged);

                columnFiller.TreeChanged -= new ColumnFiller.TreeChangeHandler(columnFiller_TreeChanged);
                columnFiller.TreeChanged += new ColumnFiller.TreeChangeHandler(columnFiller_TreeChanged);


                columnFiller.Show(this);

            }
            else
            {

                columnFiller.WindowState = FormWindowState.Normal;

            }
        }

        /// <summary>
        /// Selects a content node in treeView1 by the requested area, then the first treeView2
        /// module whose Hash matches. "top" and "bottom" map to themselves; any other value selects
        /// main content and the "tcs" module and stores the value in TcsSelection. Every treeView2
        /// node's Tag is cast to ModultreeStruct.
        /// </summary>
        void columnFiller_TreeChanged(object sender, string e)
        {
            treeView2.SelectedNode = null;
            TreeNode content;

            if (e == "top")
            {
                content = StructureSelector.FindTopContent(treeView1);

                treeView1.SelectedNode = content;

                TreeNodeCollection nodesCont = treeView2.Nodes;

                for (int i = 0; i < nodesCont.Count; i++)
                {

                    TreeNode oneModul = treeView2.Nodes[i];
                    ModultreeStruct myData = (ModultreeStruct)oneModul.Tag;

                    if (myData.Hash == "top")
                    {
                        treeView2.SelectedNode = treeView2.Nodes[i];
                        break;
                    }

                }
            }
            else if (e == "bottom")
            {

                content = StructureSelector.FindBottomContent(treeView1);
                treeView1.SelectedNode = content;


                TreeNodeCollection nodesCont = treeView2.Nodes;

                for (int i = 0; i < nodesCont.Count; i++)
                {

                    TreeNode oneModul = treeView2.Nodes[i];
                    ModultreeStruct myData = (ModultreeStruct)oneModul.Tag;

                    if (myData.Hash == "bottom")
                    {
                        treeView2.SelectedNode = treeView2.Nodes[i];
                        break;
                    }

                }
            }
            else
            {

                content = StructureSelector.FindMainContent(treeView1);
                treeView1.SelectedNode = content;

                TreeNodeCollection nodesCont = treeView2.Nodes;

                for (int i = 0; i < nodesCont.Count; i++)
                {
                  
                    TreeNode oneModul = treeView2.Nodes[i];
                    ModultreeStruct myData = (ModultreeStruct)oneModul.Tag;

                    if (myData.Hash == "tcs")
                    {
                        InternClasses.Instances.TcsSelection =e;
                        treeView2.SelectedNode = treeView2.Nodes[i];
                        break;
                    }

                }

            }
        }

        /// <summary>
        /// The anchor index from the filler becomes the combo selection directly, so it must lie
        /// within the combo's item range.
        /// </summary>
        void columnFiller_AnchorChanged(object sender, int e)
        {
            toolStripComboBox1.SelectedIndex = e;
        }

        /// <summary>
        /// Also called directly by ExecuteSave with a null sender to switch the topbar for the
        /// preview and back.
        /// </summary>
        void columnFiller_ColumnChanged(object sender, TcsData e)
        {
            object saveStruct = StructureSelector.UpdateTcs(e);

            CommandData cmdData = new CommandData();

            cmdData.Command = "CssStructureUpdate";
            cmdData.Modul = Settings.PrjStructure;
            cmdData.Container = StructureSelector.GetWrapperName();
            cmdData.Mode = CommandMode.advanced;
            cmdData.Copy2Work = true;

            cmdData.Data = saveStruct;

            InternClasses.Instances.ProjectData[cmdData.Container] = saveStruct;

            PHP_Procedure.CmdBufferClear();
            PHP_Procedure.CmdBufferAdd(cmdData);
            PHP_Procedure.CmdBufferExec();

            StructureSelector.UpdateStructureEditor(saveStruct);

        }

        void columnFiller_Disposed(object sender, EventArgs e)
        {
            columnFiller = null;
        }



        /// <summary>
        /// One-shot timer: it disables itself on the first tick, then swaps panel1 out for the
        /// browser.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            timer4.Enabled = false;
            panel1.Visible = false;
            geckoWebBrowser1.Visible = true;
        }

        private void screenRulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("screenruler.exe");
        }

        /// <summary>
        /// Each open tool window is closed, its reference cleared and its saved X set to -1. The
        /// navigator and column activator are then reopened at default positions, while the HTML
        /// viewer is only closed. Finally all five saved X positions are reset.
        /// </summary>
        private void windowResetToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (navigationChancer != null)
            {
                navigationChancer.StartPosition = FormStartPosition.WindowsDefaultLocation;
                navigationChancer.Close();
                navigationChancer = null;
                RunTimeSettings.WinSetup.Navigator.X = -1;
                navigationToolStripMenuItem_Click(null, null);

            }
            if (columnActivator != null)
            {
                columnActivator.StartPosition = FormStartPosition.WindowsDefaultLocation;
                columnActivator.Close();
                columnActivator = null;
                InternClasses.Instances.columnActivator = null;
                RunTimeSettings.WinSetup.ToolWindow.X = -1;
                columnSelectorToolStripMenuItem_Click(null, null);

            }
            if (InternClasses.Instances.htmlViewer != null)
            {
                InternClasses.Instances.htmlViewer.StartPosition = FormStartPosition.WindowsDefaultLocation;
                InternClasses.Instances.htmlViewer.Close();
                InternClasses.Instances.htmlViewer = null;
                RunTimeSettings.WinSetup.ToolHtml.X = -1;


            }


            RunTimeSettings.WinSetup.Navigator.X = -1;
            RunTimeSettings.WinSetup.ToolWindow.X = -1;
            RunTimeSettings.WinSetup.TextImage.X = -1;
            RunTimeSettings.WinSetup.TextCal.X = -1;
            RunTimeSettings.WinSetup.ToolHtml.X = -1;

        

        }

        /// <summary>
        /// Same single-instance pattern: one NavigationEdit, placed at the saved position only when
        /// Navigator.X is above -1.
        /// </summary>
        private void navigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!dateiToolStripMenuItem.Enabled) return;
            if (!fensterToolStripMenuItem.Enabled) return;
            

            if (navigationChancer == null)
            {
                navigationChancer = new NavigationEdit();
                if (RunTimeSettings.WinSetup.Navigator.X > -1)
                {
                    navigationChancer.StartPosition = FormStartPosition.Manual;
                    navigationChancer.Left = RunTimeSettings.WinSetup.Navigator.X;
                    navigationChancer.Top = RunTimeSettings.WinSetup.Navigator.Y;
                }


                navigationChancer.NaviChanged -= new NavigationEdit.NaviChangedHandler(navigationChancer_NaviChanged);
                navigationChancer.NaviChanged += new NavigationEdit.NaviChangedHandler(navigationChancer_NaviChanged);

                navigationChancer.Disposed -= new EventHandler(navigationChancer_Disposed);
                navigationChancer.Disposed += new EventHandler(navigationChancer_Disposed);

                navigationChancer.Show(menuStrip1);
            }
            else
            {
                navigationChancer.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Sends UpdateNavi on its own, with Modul as the text "True" or "False" showing whether
        /// the structure changed. The browser is reloaded afterwards so the new navigation shows.
        /// </summary>
        void navigationChancer_NaviChanged(object sender, NaviChangedArgv e)
        {
            CommandData naviData = new CommandData();

            naviData.Command = "UpdateNavi";
            naviData.Modul = "False";
            if (e.StructChanged) naviData.Modul = "True";
            naviData.Copy2Work = false;
            naviData.Mode = CommandMode.simple;

            InternClasses.Instances.PHP_Procedure.CmdBufferAdd(naviData);
            InternClasses.Instances.PHP_Procedure.CmdBufferExec(true);
            geckoWebBrowser1.Reload();
        }

        void navigationChancer_Disposed(object sender, EventArgs e)
        {
            navigationChancer = null;
        }

        /// <summary>
        /// Launches the selected browser like toolStripButton14_Click, but without the Edge branch,
        /// so the IconPath text before the first comma is always used as the executable.
        /// </summary>
        private void toolStripDropDownButton1_Click_1(object sender, EventArgs e)
        {
            int tagNumber = (int)toolStripDropDownButton1.Tag;

            string iconPath = DetectBrowser.BrowserList[tagNumber].IconPath;

            string[] splt = iconPath.Split(',');

            Process myProcess = new Process();
            myProcess.StartInfo.FileName = splt[0];
            myProcess.StartInfo.Arguments = "http://localhost:9002";

            myProcess.Start();
        }

        /// <summary>
        /// Delegates screenshot capture entirely to Functions.MakeScreenShot.
        /// </summary>
        private void screenCapsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Functions.MakeScreenShot();
        }
    }
}
