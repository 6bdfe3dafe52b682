/*
 * Edits the settings of an autocomplete paragraph. Edits go into a working AutoCompleteData
 * (_myWork), which is compared against a snapshot (_inComing). Load localizes the UI, reads the
 * saved data file, merges master values when this is a non-master sub-design, fills the controls
 * and starts a timer whose tick sends the full preview fill and clears Loading. After that, each
 * control change event writes one field of _myWork and calls SendEvent, which pushes a css update
 * and enables Save and Cancel only while the data differs from the snapshot. Save writes the file
 * and re-snaps. Cancel and preset loading refill the controls with Loading raised and then send
 * one update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Components;
using VisualTemplateDesigner.Structures;

using Utilities;
using LangCtrl;

using DataObjects;
using TelveTia;
using StrColorPicker;

namespace VisualTemplateDesigner.ParaEditors
{
    public partial class AutoComplete : UserControl
    {
        /// <summary>
        /// Only stored and returned through Props; nothing else in this class reads it.
        /// </summary>
        object _props = new object();
        string _header = "ddd";

        // daten
        private AutoCompleteData _myWork = new AutoCompleteData();
        /// <summary>
        /// Snapshot of the last loaded or saved state; SendEvent compares _myWork against it to
        /// decide whether Save and Cancel are enabled.
        /// </summary>
        private AutoCompleteData _inComing = new AutoCompleteData();


        /// <summary>
        /// Per-project file that Load and Cancel read with FillData and Save writes with
        /// SavePhpSerialized.
        /// </summary>
        string myDataFile = Settings.MyProjectParaData + "autocomplete.dat";
        string helpFile = Language.LanguagePath + "\\help\\VTDHelp.chm";
        string helpID = "";

        /// <summary>
        /// Stays true from construction until the first timer tick, and is raised again while
        /// Cancel or a preset refills the controls; SendEvent does nothing while it is set.
        /// </summary>
        bool Loading = true;

        public AutoComplete() 
        {
            InitializeComponent();
        }

        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }

        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }

        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;

            // The help button is hidden in the designer and appears only when the help file
            // exists; helpID is the topic it opens.
            if (File.Exists(helpFile)) toolStripButton9.Visible = true;
            LangCtrl.LangCtrl cH = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            helpID = cH.GetMessage("autocomplete");

            #region localize

            // The toolbar buttons display only images, so their Text shows only as a tooltip;
            // clearing the text removes the tooltips.
            if (DataObjects.ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
                toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
                toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
                toolStripButton9.Text = LangCtrl.Language.GetComText("_help");
            }
            else
            {
                toolStripButton1.Text = "";
                toolStripButton2.Text = "";
                toolStripButton3.Text = "";
                toolStripButton9.Text = "";
            }

            loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
            saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");

            #endregion

            if (File.Exists(myDataFile))
            {
                // FillData returns the loaded object, so the result must be assigned back; without
                // a file, the defaults of a new AutoCompleteData stay.
                _myWork = _myWork.FillData(myDataFile);
            }

            // Snapshot taken before the controls are filled, so the loaded state counts as
            // unchanged.
            _inComing = _myWork.Clone();

            infoPopup1.Caption = Language.GetComText("_info");
            infoPopup1.Message = Language.GetParaText("_ac_mobile_info");

            // Both backgrounds share the same ImageFile and differ only by PreFix: Bg for the
            // paragraph background, Item for the item background.
            strBackground1.ImageFile = "AutoComplete";
            strBackground1.PreFix = "Bg";

            strBackground2.ImageFile = "AutoComplete";
            strBackground2.PreFix = "Item";

            label3.Text = Language.GetParaText("_ac_mobile_colors");

            label1.Text = Language.GetParaText("_ac_spacer_color");
            label2.Text = Language.GetParaText("_ac_pre_color");

            fontPreview1.Caption = Language.GetParaText("_ac_body_color");

            popupControl1.Caption = Language.GetParaText("_ac_left");
            popupControl2.Caption = Language.GetParaText("_ac_top");

            popupControl3.Caption = Language.GetParaText("_ac_width");
            popupControl4.Caption = Language.GetParaText("_ac_height");

            // The snapshot is retaken after merging, so values pulled from the master do not show
            // as unsaved edits.
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }

            LoadControls();

            Application.DoEvents();
            // The host signals Ok or Cancel through the UpdateInfo in Tag and then invalidates
            // this control; see FennevelEdit_Invalidated.
            Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            // The timer disables itself on its first tick, so the full fill runs once, after Load
            // has returned.
            timer1.Enabled = true;

            // Handlers are attached after LoadControls, so filling the controls during Load raises
            // nothing here.
            popupControl1.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            popupControl3.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
            popupControl4.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
            strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBackground2.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
            fontPreview1.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            strColorCtrl1.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            strColorCtrl2.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);
            strColorCtrl3.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl3_ColorChange);
            strColorCtrl4.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl4_ColorChange);
        }

        /// <summary>
        /// Runs only for a sub-design that is not the master. It reads the master's saved paragraph
        /// from folder 0 and takes over position, size, border and font, keeping only this design's
        /// colours. If the master file is missing, nothing changes and all controls stay fully
        /// editable.
        /// </summary>
        private void MergeMasterData()
        {
            // get master paragraph
            string backMaster = Settings.MyProjectSave + "\\0\\paragraph.data\\autocomplete.dat";
            if (File.Exists(backMaster))
            {
                AutoCompleteData backData = new AutoCompleteData();
                backData = backData.FillData(backMaster);

                // fixed values
                _myWork.Left = backData.Left;
                _myWork.MinHeight = backData.MinHeight;
                _myWork.MinWidth = backData.MinWidth;
                _myWork.Top = backData.Top;

                // Border Data
                // Start from the master border, then put back this design's side colours and
                // inherit flags, so only colours stay local.
                BorderData bd = backData.Border.Clone();

                // The master border is kept for style and size, but each side's colour comes from
                // this design, cloned so the two objects do not share colour data.
                bd.All.Color = _myWork.Border.All.Color.Clone();
                bd.Top.Color = _myWork.Border.Top.Color.Clone();
                bd.Right.Color = _myWork.Border.Right.Color.Clone();
                bd.Left.Color = _myWork.Border.Left.Color.Clone();
                bd.Bottom.Color = _myWork.Border.Bottom.Color.Clone();

                bd.ColorInherit = _myWork.Border.ColorInherit;
                bd.All.ColorInherit = _myWork.Border.All.ColorInherit;
                _myWork.Border = bd.Clone();

                // Fonts Data
                FontData fd = backData.Font.Clone();

                // The font comes from the master; only its colour fields are kept from this
                // design.
                fd.ColorActive = _myWork.Font.ColorActive;
                fd.ColorInheritActive = _myWork.Font.ColorInheritActive;
                fd.ColorSave = _myWork.Font.ColorSave;
                fd.Color = _myWork.Font.Color;

                _myWork.Font = fd.Clone();

                // disable
                popupControl1.Enabled = false;
                // Position and size are locked because they come from the master; border and font
                // editing is limited to colour.
                popupControl2.Enabled = false;
                popupControl3.Enabled = false;
                popupControl4.Enabled = false;

                strBorder1.ColorOnly = true;
                fontPreview1.ColorOnly = true;

            }
        }

        #region color chanegs
        /// <summary>
        /// Each picker writes its CSS colour string into one field. By designer position,
        /// strColorCtrl1 sits beside label2 (pre colour) and strColorCtrl2 beside label1 (spacer
        /// colour).
        /// </summary>
        private void strColorCtrl1_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.PreColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl2_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.SpacerColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl3_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.MobilePre = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl4_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.MobilePost = e.CssColor;
            SendEvent();
        }
        #endregion

        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _myWork.Font = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.Background = e;
            SendEvent();
        }

        /// <summary>
        /// The Item-prefixed background control feeds ItemBackground, while the Bg one feeds
        /// Background.
        /// </summary>
        private void strBackground2_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.ItemBackground = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.Border = e;
            SendEvent();
        }

        #region pop updown

        /// <summary>
        /// Designer ranges: Left -50..50, Top 0..50, MinWidth 100..350, MinHeight 100..300.
        /// </summary>
        private void popupControl1_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.Left = e.Value;
            SendEvent();
        }

        private void popupControl2_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.Top = e.Value;
            SendEvent();
        }

        private void popupControl3_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MinWidth = e.Value;
            SendEvent();
        }

        private void popupControl4_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MinHeight = e.Value;
            SendEvent();
        }

        #endregion

        /// <summary>
        /// The reverse of the change handlers: it copies every _myWork field into its control.
        /// Callers raise Loading first, so any events the controls raise do not send updates.
        /// </summary>
        private void LoadControls()
        {
            popupControl1.Value = _myWork.Left;
            popupControl2.Value = _myWork.Top;
            popupControl3.Value = _myWork.MinWidth;
            popupControl4.Value = _myWork.MinHeight;
            strBackground1.Data = _myWork.Background;
            strBackground2.Data = _myWork.ItemBackground;
            strBorder1.Data = _myWork.Border;
            fontPreview1.Data = _myWork.Font;

            strColorCtrl1.CssColor = _myWork.PreColor;
            strColorCtrl2.CssColor = _myWork.SpacerColor;


            strColorCtrl3.CssColor = _myWork.MobilePre;
            strColorCtrl4.CssColor = _myWork.MobilePost;

        }

        public void UpdateData(object data)
        { }

        /// <summary>
        /// Pushes a css update for the current _myWork to the preview and recomputes the dirty
        /// state. Save and Cancel are enabled only while _myWork differs from _inComing, so editing
        /// back to the loaded or last saved values disables them again.
        /// </summary>
        private void SendEvent()
        {
            // Returns before touching MustSave or the preview, so nothing is sent before the first
            // timer tick or during a refill.
            if (Loading) return;

            Instances.MustSave = true;
            // Commands are buffered between CmdBufferClear and CmdBufferExec and sent as one
            // batch.
            Instances.PHP_Procedure.CmdBufferClear();

            // A cssupdate for the content bar only, unlike the full fill sent by the timer.
            ParagraphFunctions.SendFillNew("contentbar.tcs", "AutoComplete", _myWork, "cssupdate");

            Instances.PHP_Procedure.CmdBufferExec();

            _myWork.UpdateHtml = false;

            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;

            // MustSave was raised above while sending; the final value follows the comparison, so
            // reverting an edit clears it.
            Instances.MustSave = changed;

        }

        /// <summary>
        /// Saves _myWork to myDataFile and re-snaps _inComing, so a later edit compares
        /// against the saved state.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // Writes the file that Load and Cancel read back.
            Utils.SavePhpSerialized(_myWork, myDataFile);
            _inComing = _myWork.Clone();
        }

        /// <summary>
        /// Cancel reloads from myDataFile, or restores _inComing while no file is saved, and merges
        /// the master values as Load does. Loading is raised while the
        /// controls are refilled so their change events do not each send an update, then a single
        /// SendEvent refreshes the preview.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Loading = true;

            // FillData returns a fresh object; without a saved file, the snapshot clone stands in.
            if (File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
            else _myWork = _inComing.Clone();
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                MergeMasterData();
            }

            LoadControls();
            Loading = false;
            SendEvent();
            
            // SendEvent can re-enable both buttons when the reloaded or merged data differs from
            // _inComing, so they are forced off afterwards.
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;

            Instances.MustSave = false;
        }

        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Tag must hold an UpdateInfo whenever this control is invalidated; any other value
            // makes the cast or the field read throw.
            UpdateInfo ui = (UpdateInfo)Tag;
            // Ok is handled before Cancel, so if both flags are set, the data is saved first and
            // then reloaded from the saved file.
            if (ui.Ok)
            {
                toolStripButton1.PerformClick();
                ui.Ok = false;
            }
            if (ui.Cancel)
            {
                toolStripButton2.PerformClick();
                ui.Cancel = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes this a one-shot tick.
            timer1.Enabled = false;
            Instances.PHP_Procedure.CmdBufferClear();

            // Fills the content bar with this paragraph and clears the four other bars with an
            // Empty template, all in one buffered batch.
            ParagraphFunctions.SendFill("contentbar.tcs", "AutoComplete", _myWork, "fill");
            ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");

            Instances.PHP_Procedure.CmdBufferExec();
            // Only from here on do edits reach the preview through SendEvent.
            Loading = false;

            Instances.ModulIsLoaded = true;
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the current data as a preset under the Paragraphs category. The images of both
        /// backgrounds are added to the saver's imported images so they are stored with it.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalDialogs.ModulSaver s = new GlobalDialogs.ModulSaver();
            s.Hash = "AutoComplete";
            s.Data = _myWork;
            s.Cat = "Paragraphs";

            Functions.AddImportedImages(_myWork.Background, s.ImportedImages);
            Functions.AddImportedImages(_myWork.ItemBackground, s.ImportedImages);

            s.Modul = Name;
            s.ShowDialog();
        }

        /// <summary>
        /// Replaces _myWork with the preset data from the temp presets folder and copies the preset
        /// images under newHash. _inComing is left as it was, so the later SendEvent enables Save
        /// and Cancel when the preset differs from the saved state.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = Functions.GetOldHash();
            AutoCompleteData backData = new AutoCompleteData();
            backData = backData.FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");

            _myWork = backData.Clone();
            Functions.CopyPresetImages(newHash);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalDialogs.ModulPresetSelector p = new GlobalDialogs.ModulPresetSelector();
            p.Category = "Paragraphs";
            p.Modul = Name;
            p.ShowDialog();
            if (p.DialogResult == DialogResult.OK)
            {
                // Same order as Cancel: raise Loading, replace the data, merge the master values,
                // refill the controls, then send one update.
                Loading = true;
                CorrectHash(Name);
                if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
                {
                    MergeMasterData();
                }
                LoadControls();
                Loading = false;
                SendEvent();
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Opens the table of contents, then jumps to the topic looked up under "autocomplete"
            // in Load.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }
    }
}
