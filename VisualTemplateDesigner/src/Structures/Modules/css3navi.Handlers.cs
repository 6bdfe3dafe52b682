/*
 * Keeps a settings object for a menu module (`_myWork`) in step with the editor controls, in both
 * directions. `LoadControls` copies every setting into its control; it runs with `Loading` set, so
 * the change handlers that fire as controls are filled do not send events. Each handler writes one
 * control's value back into `_myWork` and may raise the `UpdateHtml`, `UpdateDropDown` or
 * `UpdateImages` flag. It then calls `SendEvent`, which passes a clone to the `ah` listener and
 * compares the work copy with the `_inComing` baseline. `toolStripButton1` makes the work copy the
 * new baseline and stores it in `Instances.ProjectData`, and `toolStripButton2` goes back to the
 * baseline; the preset menu items load, save or reset the whole object.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using VisualTemplateDesigner.InternClasses;

using LangCtrl;
using DataObjects;
using ImportDialogs;
using TelveTia;
using VisualTemplateDesigner.Structures.Modules.Data;
using Utilities;
using VisualTemplateDesigner.Components;
using VisualTemplateDesigner.GlobalDialogs;


namespace VisualTemplateDesigner.Structures.Modules
{
    public partial class css3navi : UserControl
    {
        #region Control management

        private void LoadControls()
        {

            // The default logo ships as a file. It is read, turned into a string and back, so the
            // button keeps an image that does not depend on the file. The file is read through a
            // stream, as GDI+ takes no '\' paths, and the file image is then disposed.
            if (_myWork.LogoImage == "vtd.hornavi.png")
            {
                // The name tested above is resolved under the module's own folder below the
                // working directory, so a missing file there makes `File.ReadAllBytes` throw
                // before any control is filled.
                Image logoimg = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(".\\modules\\cat.hor.navi\\css3hornavi\\" + _myWork.LogoImage)));
                string logoimg64 = Graphic.GetStringFromImage(logoimg);
                button8.BackgroundImage = Graphic.GetImageFromString(logoimg64);
                logoimg.Dispose();
            }
            // The default name "vtd.hornavi.png" has exactly 15 characters, so it fails this test.
            // Only longer values reach `GetImageFromString`, where they are taken as an encoded
            // image string, such as the one `button8_Click` stores.
            if (_myWork.LogoImage.Length > 15)
            {
                button8.BackgroundImage = Graphic.GetImageFromString(_myWork.LogoImage);
            }
            
            // From here each setting is copied into its control. Setting `Checked`,
            // `SelectedIndex` or `Value` can raise that control's change handler, which is
            // harmless only while `Loading` keeps `SendEvent` quiet.
            glyphButton1.SetIcon(_myWork.Icon, "");
            checkBox14.Checked = _myWork.AddModalSearch;
            checkBox15.Checked = _myWork.ModalSearchRight;
            checkBox13.Checked = _myWork.ShowAweIcons;
            checkBox11.Checked = _myWork.OnePageData.AniActive;
            comboBox7.SelectedIndex = _myWork.OnePageData.AniSpeed;
            comboBox8.SelectedIndex = _myWork.OnePageData.Animation;

            checkBox12.Checked = _myWork.OnePageData.InvisibleContainer;
            popupControl11.Value = _myWork.OnePageData.Height;
            popupControl10.Value = _myWork.MtDivider.HrHeight;
            strDistances4.Data = _myWork.MtDivider.HrMargin;
            strBackground5.Data  = _myWork.MtDivider.HrBg;
            strBorder6.Data  = _myWork.MtDivider.HrBorder;
            strRadius6.Data = _myWork.MtDivider.HrRadius;
            strShadow6.Data = _myWork.MtDivider.HrShadow;
            comboBox6.SelectedIndex = _myWork.MenuVisible;

            // Each string setting is turned into a combo index by exact comparison. A value not
            // listed leaves the index as it was, so the box keeps showing its previous choice.
            if (_myWork.WrapperMode == "full") comboBox3.SelectedIndex = 0;
            if (_myWork.WrapperMode == "full-strip") comboBox3.SelectedIndex = 1;
            if (_myWork.WrapperMode == "strip") comboBox3.SelectedIndex = 2;

            // "auto" is rewritten in the data itself to the tablet-landscape setting, because the
            // combo box has no entry for it. The work copy is therefore changed by loading alone.
            if (_myWork.HandyStart == "auto") _myWork.HandyStart = "lt-tablet-landscape";
            if (_myWork.HandyStart == "lt-pc") comboBox4.SelectedIndex = 0;
            if (_myWork.HandyStart == "lt-tablet-landscape") comboBox4.SelectedIndex = 1;
            if (_myWork.HandyStart == "lt-tablet-portrait") comboBox4.SelectedIndex = 2;

            if (_myWork.Buttons == "red") comboBox1.SelectedIndex = 0;
            if (_myWork.Buttons == "blue") comboBox1.SelectedIndex = 1;
            if (_myWork.Buttons == "green") comboBox1.SelectedIndex = 2;
            if (_myWork.Buttons == "mono") comboBox1.SelectedIndex = 3;
            if (_myWork.Buttons == "black") comboBox1.SelectedIndex = 4;
            if (_myWork.Buttons == "ochre") comboBox1.SelectedIndex = 5;
            if (_myWork.Buttons == "gold") comboBox1.SelectedIndex = 6;

            if (_myWork.Align == "left") strSwitches1.SelectedIndex = 0;
            if (_myWork.Align == "center") strSwitches1.SelectedIndex = 1;
            if (_myWork.Align == "right") strSwitches1.SelectedIndex = 2;

            if (_myWork.HomeButton == "none") comboBox2.SelectedIndex = 0;
            if (_myWork.HomeButton == "text") comboBox2.SelectedIndex = 1;
            if (_myWork.HomeButton == "awesome") comboBox2.SelectedIndex = 2;
            if (_myWork.HomeButton == "logo") comboBox2.SelectedIndex = 3;

            // The order of these twelve names must match the order used in
            // `comboBox5_SelectedIndexChanged`, where index 0 means "none".
            if (_myWork.MainTopic.MtDropdownArrow == "none") comboBox5.SelectedIndex = 0;
            if (_myWork.MainTopic.MtDropdownArrow == "angle") comboBox5.SelectedIndex = 1;
            if (_myWork.MainTopic.MtDropdownArrow == "double-angle") comboBox5.SelectedIndex = 2;
            if (_myWork.MainTopic.MtDropdownArrow == "arrow") comboBox5.SelectedIndex = 3;
            if (_myWork.MainTopic.MtDropdownArrow == "arrow-circle") comboBox5.SelectedIndex = 4;
            if (_myWork.MainTopic.MtDropdownArrow == "arrow-circle-o") comboBox5.SelectedIndex = 5;
            if (_myWork.MainTopic.MtDropdownArrow == "caret") comboBox5.SelectedIndex = 6;
            if (_myWork.MainTopic.MtDropdownArrow == "caret-square-o") comboBox5.SelectedIndex = 7;
            if (_myWork.MainTopic.MtDropdownArrow == "chevron") comboBox5.SelectedIndex = 8;
            if (_myWork.MainTopic.MtDropdownArrow == "chevron-circle") comboBox5.SelectedIndex = 9;
            if (_myWork.MainTopic.MtDropdownArrow == "hand-o") comboBox5.SelectedIndex = 10;
            if (_myWork.MainTopic.MtDropdownArrow == "long-arrow") comboBox5.SelectedIndex = 11;

            checkBox10.Checked = _myWork.StickySwitch;
            checkBox9.Checked = _myWork.MainTopic.Glossy;
            strDistances2.Data = _myWork.MainTopic.MtMargins;
            strDistances3.Data = _myWork.MainTopic.MtPaddings;
            checkBox4.Checked = _myWork.MtSeparator;
            // The cast to `decimal` lets the stored number feed `NumericUpDown.Value`. A value
            // outside the control's Minimum and Maximum throws `ArgumentOutOfRangeException`.
            numericUpDown1.Value = (decimal)_myWork.ButtonPadding;
            fontPreview1.Data = _myWork.MtFont;
            fontPreview2.Data = _myWork.MtFontHover;
            checkBox1.Checked = _myWork.HandyMenu;
            checkBox2.Checked = _myWork.HandyAutoCollapse;
            checkBox3.Checked = _myWork.HandyMergeTopics;
            checkBox4.Checked = _myWork.MtSeparator;
            checkBox6.Checked = _myWork.HandyAlwaysTop;
            checkBox7.Checked = _myWork.HandyFixedTop;
            checkBox8.Checked = _myWork.DtSticky;
            checkBox5.Checked = _myWork.MtOnly;

            panel2.Enabled = _myWork.HandyMenu;
            // `dropdownEdit1` receives the drop-down sub-object and must be told to read it with
            // `LoadData`; setting `Data` alone is not followed by a reload in this method.
            dropdownEdit1.Data = _myWork.DropDown;
            dropdownEdit1.LoadData();

            popupControl1.Value = _myWork.MarginTop;
            popupControl2.Value = _myWork.MarginBottom;
            popupControl3.Value = _myWork.HomeButtonSize;
            popupControl4.Value = _myWork.MtArrowSize;
            popupControl5.Value = _myWork.MainTopic.BarHeight;
            popupControl6.Value = _myWork.MainTopic.IconVerAdjust;
            popupControl7.Value = _myWork.MainTopic.BarLeftRight;


            fontPreview3.Data = _myWork.MtGroupFont;
            strBackground1.Data = _myWork.MtGroupBackground;
            strBorder1.Data = _myWork.MtGroupBorder;
            strDistances1.Data = _myWork.MtGroupPadding;
            strRadius1.Data = _myWork.MtGroupRadius;
            strShadow1.Data = _myWork.MtGroupShadow;

            strBackground3.Data = _myWork.MainTopic.InactBackground;
            strBackground4.Data = _myWork.MainTopic.ActBackground;
            strBorder3.Data = _myWork.MainTopic.InactBorder;
            strBorder4.Data = _myWork.MainTopic.ActBorder;
            strRadius3.Data = _myWork.MainTopic.InactRadius;
            strRadius4.Data = _myWork.MainTopic.ActRadius;
            strShadow3.Data = _myWork.MainTopic.InactShadow;
            strShadow4.Data = _myWork.MainTopic.ActShadow;

            strBackground2.Data = _myWork.MainTopic.BarBackground;
            strBorder2.Data = _myWork.MainTopic.BarBorder;
            strRadius2.Data = _myWork.MainTopic.BarRadius;
            strShadow2.Data = _myWork.MainTopic.BarShadow;
            popupControl9.Value = _myWork.MainTopic.IconHorAdjust;

            // The dependent size and offset inputs start disabled and are switched on only for the
            // home-button mode they belong to. "awesome" enables the icon size and "logo" enables
            // the two adjusters, and either needs `comboBox2` to be enabled itself.
            popupControl3.Enabled = false;
            popupControl6.Enabled = false;
            popupControl9.Enabled = false;
            // `&` evaluates both operands without short-circuiting; with plain bools the result is
            // the same as `&&`.
            if (_myWork.HomeButton == "awesome" & comboBox2.Enabled) popupControl3.Enabled = true;
            if (_myWork.HomeButton == "logo" & comboBox2.Enabled) {
                popupControl6.Enabled = true;
                popupControl9.Enabled = true;
            }
            
            popupControl4.Enabled = false;
            // Index 0 is "none", so the arrow size only becomes editable when some arrow is
            // chosen.
            if (comboBox5.SelectedIndex > 0 & comboBox5.Enabled) popupControl4.Enabled = true;

            strZindex1.Data = _myWork.Zindex;
            onPage.Checked = _myWork.OnPage;
            popupControl8.Value = _myWork.StickyPosition;
            // The sticky position and the sticky switch are only editable while the sticky box is
            // both checked and enabled; `checkBox8_CheckedChanged` keeps the same rule later.
            popupControl8.Enabled = checkBox8.Checked & checkBox8.Enabled;
            checkBox10.Enabled = checkBox8.Checked & checkBox8.Enabled;

            // Calls the `onPage` handler directly with null arguments, so any state it derives
            // from that box follows the value just loaded.
            onPage_CheckedChanged(null, null);
            // In `isSlave` mode the z-index, the advanced-queries button, the two hint pictures
            // and `tabPage7` are locked, so those settings cannot be edited here.
            if (isSlave) {
                tabPage7.Enabled = false;
                strZindex1.Enabled = false;
                toolStripButton5.Enabled = false;
                pictureBox1.Enabled = false;
                pictureBox2.Enabled = false;
            }
        }
        #endregion

        #region Eventhandlers
        public void UpdateData(object data)
        {

        }
        #endregion

        #region Eventhandlers
        public delegate void DataChangedHandler(object sender, object e);
        #endregion

        #region One vs. multi instances

        /// <summary>
        /// Central notification step that every handler ends with. While `Loading` is set, or when
        /// nobody has subscribed to `ah`, nothing happens at all, not even the flag reset or the
        /// button update.
        /// </summary>
        void SendEvent()
        {
            if (Loading) return;
            if (ah != null)
            {
                // The listener gets a clone, so later edits to `_myWork` do not reach the object
                // it received. The one-shot `UpdateHtml` and `UpdateDropDown` flags are cleared
                // afterwards, so a following event does not repeat those requests unless its
                // handler sets them again.
                ah.Invoke(this, _myWork.Clone());
                _myWork.UpdateHtml = false;
                _myWork.UpdateDropDown = false;

                // Apply and revert are only offered, and a save only demanded, while the work copy
                // differs from the baseline taken when the data was last committed or loaded.
                bool changed = !_myWork.IsEqual(_inComing);
                toolStripButton1.Enabled = changed;
                toolStripButton2.Enabled = changed;

                Instances.MustSave = changed;
            }
        }
        #endregion

        /// <summary>
        /// Commit step: the baseline becomes a clone of the current work. A further clone is stored
        /// in the project data under the hash of the module node selected in the tree, whose `Tag`
        /// must hold a `ModultreeStruct` or the cast throws.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _inComing = _myWork.Clone();
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            ModultreeStruct mt = (ModultreeStruct)Instances.SelectedModulNode.Tag;
            Instances.ProjectData[mt.Hash] = _myWork.Clone();
        }

        /// <summary>
        /// Revert step: the work copy is rebuilt from the baseline and the controls are refilled
        /// under `Loading`. `UpdateHtml` is then set and one event sent, so the listener
        /// regenerates from the restored data, and that state is written back to the project data.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _myWork = _inComing.Clone();
            Instances.MustSave = false;
            Loading = true;
            LoadControls();
            Loading = false;
            _myWork.UpdateHtml = true;
            SendEvent();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            ModultreeStruct mt = (ModultreeStruct)Instances.SelectedModulNode.Tag;
            Instances.ProjectData[mt.Hash] = _myWork.Clone();
        }

        /// <summary>
        /// The host asks for apply or cancel through an `UpdateInfo` placed in this control's `Tag`
        /// and then invalidates the control. Each request is carried out by clicking the matching
        /// toolbar button and cleared, so a later invalidation does not repeat it; if both are set,
        /// the commit runs first and the revert runs after it.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            UpdateInfo updates = (UpdateInfo)this.Tag;
            if (updates != null)
            {
                if (updates.Ok)
                {
                    this.toolStripButton1.PerformClick();
                    updates.Ok = false;
                }
                if (updates.Cancel)
                {
                    this.toolStripButton2.PerformClick();
                    updates.Cancel = false;
                }
            }
        }




        private void comboBox2_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus moves to the tool strip before the value is read. Index 0 to 6 map to the same
        /// colour names `LoadControls` tests, and index -1 leaves `Buttons` unchanged; this change
        /// requests new images instead of new HTML.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox1.SelectedIndex == 0) _myWork.Buttons = "red";
            if (comboBox1.SelectedIndex == 1) _myWork.Buttons = "blue";
            if (comboBox1.SelectedIndex == 2) _myWork.Buttons = "green";
            if (comboBox1.SelectedIndex == 3) _myWork.Buttons = "mono";
            if (comboBox1.SelectedIndex == 4) _myWork.Buttons = "black";
            if (comboBox1.SelectedIndex == 5) _myWork.Buttons = "ochre";
            if (comboBox1.SelectedIndex == 6) _myWork.Buttons = "gold";
            _myWork.UpdateImages = true;
            SendEvent();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }



        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HandyMenu = checkBox1.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
            // `panel2` and `panel3` are switched in opposite directions, so only one of the two
            // groups can be edited at a time.
            panel2.Enabled = _myWork.HandyMenu;
            panel3.Enabled = !_myWork.HandyMenu;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HandyAutoCollapse = checkBox2.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HandyMergeTopics = checkBox3.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a preset from the current work. The images used by five backgrounds (group,
        /// drop-down, drop-down group, hover item and divider) are collected into `ImportedImages`
        /// so the preset carries them along, and the category string must match the one
        /// `loadToolStripMenuItem_Click` filters on.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModulSaver ms = new ModulSaver();
            ms.Hash = _hash;
            ms.Data = _myWork;
            Functions.AddImportedImages(_myWork.MtGroupBackground, ms.ImportedImages);
            Functions.AddImportedImages(_myWork.DropDown.Background, ms.ImportedImages);
            Functions.AddImportedImages(_myWork.DropDown.GroupBackground, ms.ImportedImages);
            Functions.AddImportedImages(_myWork.DropDown.ItemBackgroundHover, ms.ImportedImages);
            Functions.AddImportedImages(_myWork.MtDivider.HrBg, ms.ImportedImages);
            ms.Cat = "cat.hor.navi";
            ms.Modul = Name;
            ms.ShowDialog();
        }

        /// <summary>
        /// Resets to the defaults of a new `css3naviData`. The controls are refilled silently and a
        /// single event is sent afterwards; the baseline is not touched, so apply and revert become
        /// available if the defaults differ from it.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading = true;
            _myWork = new css3naviData();
            LoadControls();
            Loading = false;
            SendEvent();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModulPresetSelector mpsel = new ModulPresetSelector();
            // Category und Modul zuweisen.... welche Vorlagen sollen gezeigt werden
            mpsel.Category = "cat.hor.navi";
            mpsel.Modul = "css3hornavi";
            mpsel.ShowDialog();
            // When the dialog succeeds, the chosen preset is read from the project data under
            // `_hash` after `CorrectHash` has run on that hash, and it is cloned so that edits do
            // not change the stored object.
            if (mpsel.DialogResult == DialogResult.OK)
            {
                Loading = true;
                CorrectHash(_hash);
                css3naviData data = (css3naviData)Instances.ProjectData[_hash];
                _myWork = data.Clone();
                // Only a non-master design in sub-design mode merges the master's data, and this
                // must happen before `LoadControls` so the controls show the merged result.
                if ((!SubDesigns.SubDesignMaster) & SubDesigns.SubDesignMode)
                {
                    MergeMasterData();
                }
                LoadControls();
                Loading = false;
                // `UpdateDropDown` is set after `Loading` is cleared; the flag is only a request
                // and is reset by `SendEvent` once the listener has been called.
                _myWork.UpdateDropDown = true;
                SendEvent();
                dropdownEdit1.UpdateViewer();
            }
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HandyAlwaysTop = checkBox6.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HandyFixedTop = checkBox7.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // Runs with null arguments from `HandleStickycontrols`, so it reads only control
            // state. The `Enabled` check makes the dependent inputs lock when sticky behaviour is
            // taken over by the advanced queries.
            popupControl8.Enabled = checkBox8.Checked & checkBox8.Enabled;
            checkBox10.Enabled = checkBox8.Checked & checkBox8.Enabled;
            _myWork.DtSticky = checkBox8.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Index 0 to 2 mirror the three wrapper names read in `LoadControls`; any other index
            // keeps the previous mode.
            if (comboBox3.SelectedIndex == 0) _myWork.WrapperMode = "full";
            if (comboBox3.SelectedIndex == 1) _myWork.WrapperMode = "full-strip";
            if (comboBox3.SelectedIndex == 2) _myWork.WrapperMode = "strip";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.MtOnly = checkBox5.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The three names written here are the only ones `LoadControls` can show, which is why
            // "auto" is rewritten there.
            if (comboBox4.SelectedIndex == 0) _myWork.HandyStart = "lt-pc";
            if (comboBox4.SelectedIndex == 1) _myWork.HandyStart = "lt-tablet-landscape";
            if (comboBox4.SelectedIndex == 2) _myWork.HandyStart = "lt-tablet-portrait";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Besides storing the mode, this shows only the inputs that belong to it: "awesome"
        /// enables the icon size and the glyph picker, "logo" enables the logo button and its two
        /// position adjusters, and "none" or "text" leave all of them off.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox2.SelectedIndex == 0) _myWork.HomeButton = "none";
            if (comboBox2.SelectedIndex == 1) _myWork.HomeButton = "text";
            if (comboBox2.SelectedIndex == 2) _myWork.HomeButton = "awesome";
            if (comboBox2.SelectedIndex == 3) _myWork.HomeButton = "logo";
            _myWork.UpdateHtml = true;
            _myWork.UpdateImages = false;
            popupControl3.Enabled = false;
            popupControl6.Enabled = false;
            popupControl9.Enabled = false;
            glyphButton1.Visible = false;
            if (_myWork.HomeButton == "awesome") {
                popupControl3.Enabled = true;
                glyphButton1.Visible = true;
            }
            button8.Enabled = false;
            if (_myWork.HomeButton == "logo")
            {
                popupControl6.Enabled = true;
                button8.Enabled = true;
                popupControl9.Enabled = true;
            }
            SendEvent();
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox5.SelectedIndex == 0) _myWork.MainTopic.MtDropdownArrow = "none";
            if (comboBox5.SelectedIndex == 1) _myWork.MainTopic.MtDropdownArrow = "angle";
            if (comboBox5.SelectedIndex == 2) _myWork.MainTopic.MtDropdownArrow = "double-angle";
            if (comboBox5.SelectedIndex == 3) _myWork.MainTopic.MtDropdownArrow = "arrow";
            if (comboBox5.SelectedIndex == 4) _myWork.MainTopic.MtDropdownArrow = "arrow-circle";
            if (comboBox5.SelectedIndex == 5) _myWork.MainTopic.MtDropdownArrow = "arrow-circle-o";
            if (comboBox5.SelectedIndex == 6) _myWork.MainTopic.MtDropdownArrow = "caret";
            if (comboBox5.SelectedIndex == 7) _myWork.MainTopic.MtDropdownArrow = "caret-square-o";
            if (comboBox5.SelectedIndex == 8) _myWork.MainTopic.MtDropdownArrow = "chevron";
            if (comboBox5.SelectedIndex == 9) _myWork.MainTopic.MtDropdownArrow = "chevron-circle";
            if (comboBox5.SelectedIndex == 10) _myWork.MainTopic.MtDropdownArrow = "hand-o";
            if (comboBox5.SelectedIndex == 11) _myWork.MainTopic.MtDropdownArrow = "long-arrow";
            // Any arrow other than "none" (index 0) makes the arrow size editable. The arrow also
            // changes the drop-down, so both update flags are set and the viewer is refreshed
            // after the event.
            popupControl4.Enabled = false;
            if (comboBox5.SelectedIndex > 0) popupControl4.Enabled = true;
            _myWork.UpdateHtml = true;
            _myWork.UpdateDropDown = true;
            _myWork.UpdateImages = false;
            SendEvent();
            dropdownEdit1.RefreshViewer();
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            // Only the value changes here; no update flag is raised before the event.
            _myWork.MainTopic.Glossy = checkBox9.Checked;
            SendEvent();
        }

        private void checkBox4_CheckedChanged_1(object sender, EventArgs e)
        {
            _myWork.MtSeparator = checkBox4.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Opens a fixed topic of the language-specific help file next to the main window.
            Help.ShowHelp(RunTimeSettings.myMain, Language.LanguagePath + "\\help\\shadow.chm", HelpNavigator.Topic, "Laden.htm");
        }

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            // Shows the table of contents of `helpFile` first and then jumps to the topic
            // `helpID`.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The browser offers single selection without delete, rooted at the user image folder.
            ImageBrowser img = new ImageBrowser();
            img.Importpath = ProgramPathes.UserImages + "\\";
            img.LanguageFile = Language.LanguagePath + "imageedits.ini";
            img.MultipleSelect = false;
            img.EnableDelete = false;

            img.ShowDialog();
            if (img.DialogResult == DialogResult.OK)
            {
                // The image is stored as a string and the MIME part comes from the file extension
                // without its dot, for example "logo.png" gives ".png" and then "png". The button
                // then shows the decoded stored string rather than the file.
                _myWork.LogoImage = img.ImageKey.Image;
                FileInfo fi = new FileInfo(img.ImageKey.FileName);
                _myWork.LogoMime = fi.Extension.Replace(".", "");

                button8.BackgroundImage = Graphic.GetImageFromString(_myWork.LogoImage);
                _myWork.UpdateHtml = true;
                SendEvent();
            }
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.StickySwitch = checkBox10.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The combo index is stored as it is, so the order of the entries is the encoding.
            _myWork.MenuVisible = comboBox6.SelectedIndex;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only one advanced-queries window exists at a time. Handlers are removed before they are
        /// added, so they are never attached twice, and the window is shown owned by this control.
        /// A second click only restores a minimized window and switches to the first tab.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e) {
            if (advancedQueries == null) {
                advancedQueries = new AdvancedQueriesEdit();
                advancedQueries.Data = _myWork.AdvQueries;
                advancedQueries.FormClosed -= new FormClosedEventHandler(advancedQueries_FormClosed);
                advancedQueries.FormClosed += new FormClosedEventHandler(advancedQueries_FormClosed);

                advancedQueries.AdvQueriesChanged -= new AdvancedQueriesEdit.AdvQueriesChangedHandler(advancedQueries_AdvQueriesChanged);
                advancedQueries.AdvQueriesChanged += new AdvancedQueriesEdit.AdvQueriesChangedHandler(advancedQueries_AdvQueriesChanged);
                advancedQueries.Show(this);
                advancedQueries.SelectTab(0);
            } else {
                if (advancedQueries.WindowState == FormWindowState.Minimized) {
                    advancedQueries.WindowState = FormWindowState.Normal;
                    advancedQueries.SelectTab(0);
                } else {
                    advancedQueries.SelectTab(0);
                }
            }
        }
        void advancedQueries_FormClosed(object sender, FormClosedEventArgs e) {
            // Clearing the reference lets the next click build a new window instead of using the
            // closed one.
            advancedQueries = null;
        }

        /// <summary>
        /// The edited queries object replaces the current one, and the sticky and z-index controls
        /// are then re-evaluated, because those settings can take control away from this page.
        /// </summary>
        void advancedQueries_AdvQueriesChanged(object sender, VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries e) {
            _myWork.AdvQueries = e;
            SendEvent();
            HandleStickycontrols();
        }
        /// <summary>
        /// When the queries switch sticky or z-index handling on, the matching input here is
        /// disabled and its hint picture appears. Clicking that picture opens the queries editor.
        /// </summary>
        private void HandleStickycontrols() {
            checkBox8.Enabled = !_myWork.AdvQueries.StickyActive;
            popupControl8.Enabled = checkBox3.Enabled;
            strZindex1.Enabled = !_myWork.AdvQueries.zIndexActive;
            pictureBox1.Visible = !strZindex1.Enabled;
            pictureBox2.Visible = !checkBox8.Enabled;
            checkBox8_CheckedChanged(null, null);
        }

        private void pictureBox1_Click(object sender, EventArgs e) {
            // `PerformClick` opens or raises the editor and selects tab 0, so tab 1 has to be
            // chosen after it.
            toolStripButton5.PerformClick();
            advancedQueries.SelectTab(1);
        }

        private void pictureBox2_Click(object sender, EventArgs e) {
            toolStripButton5.PerformClick();
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored as it is, like `comboBox7` below, and no update flag is raised.
            _myWork.OnePageData.Animation = comboBox8.SelectedIndex;
            SendEvent();
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            _myWork.OnePageData.AniSpeed = comboBox7.SelectedIndex;
            SendEvent();
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.OnePageData.AniActive = checkBox11.Checked;
            // The animation options in `panel5` are only editable while animation is on.
            panel5.Enabled = checkBox11.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            // The options in `panel4` follow the invisible-container box.
            panel4.Enabled = checkBox12.Checked;
            _myWork.OnePageData.InvisibleContainer = checkBox12.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.ShowAweIcons = checkBox13.Checked;
            SendEvent();
        }

        /// <summary>
        /// Stores the same value as `checkBox13_CheckedChanged` but also asks for new HTML.
        /// </summary>
        private void checkBox13_CheckedChanged_1(object sender, EventArgs e)
        {
            _myWork.ShowAweIcons = checkBox13.Checked;
            _myWork.UpdateHtml = true;

            SendEvent();
        }

        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.AddModalSearch = checkBox14.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.ModalSearchRight = checkBox15.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

    }
}
