/*
 * Edits the settings of one search-box module in a tabbed panel. On load it localizes the
 * controls, reads the StdSearchData the host placed in Data, and keeps two clones of it: a
 * baseline and a working copy. It fills every control from the working copy and only then wires
 * the change handlers. Each handler writes one field of the working copy and calls SendEvent,
 * which compares it with the baseline to set the Apply and Cancel buttons and hands the working
 * copy to DataChange listeners. Apply stores a clone in ProjectData, Cancel restores the baseline,
 * and presets are saved through a dialog or loaded back through CorrectHash.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Modules.Forms {
    /// <summary>
    /// Editor panel for one search-box module. It edits a private copy of the module data and
    /// raises DataChange after each edit, so listeners can preview the result. The toolbar buttons
    /// then apply the edits or roll them back.
    /// </summary>
    public class StdSearch : UserControl {
        /// <summary>
        /// The starting value is a plain object, not a StdSearchData, so the host must assign Data
        /// before the Load event. Otherwise the cast in FennevelEdit_Load throws.
        /// </summary>
        private object _data = new object();
        /// <summary>
        /// Copied to the toolbar label only during load, so a later change does not update the
        /// label.
        /// </summary>
        private string _header = "";
        /// <summary>
        /// Serves as the image file name for the four background editors, as the hash given to the
        /// preset saver, and as the ProjectData key when a preset is loaded.
        /// </summary>
        private string _hash = "";
        private bool _ovlmode = false;
        private bool _containermode = false;
        /// <summary>
        /// Built once when the control is constructed, from the language path current at that
        /// moment.
        /// </summary>
        private string helpFile = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
        /// <summary>
        /// Filled during load from the help index. It stays empty if the lookup finds nothing for
        /// this control's name.
        /// </summary>
        private string helpID = "";
        /// <summary>
        /// Only builds the controls. Everything that depends on Data, Header or Hash waits for the
        /// Load event, so the host can set those properties between construction and display.
        /// </summary>
        public StdSearch() {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the object the host passed in, not the working copy. After load, edits go to
        /// _myWork, so reading Data does not show them.
        /// </summary>
        public object Data {
            get { return _data; }
            set { _data = value; }
        }
        public string Header {
            get { return _header; }
            set { _header = value; }
        }
        public string Hash {
            get { return _hash; }
            set { _hash = value; }
        }
        public bool OvlMode {
            get { return _ovlmode; }
            set { _ovlmode = value; }
        }
        public bool ContainerMode {
            get { return _containermode; }
            set { _containermode = value; }
        }
        /// <summary>
        /// Every change handler writes to this working copy, and DataChange listeners receive it.
        /// Cancel and preset loading replace the object rather than change it in place.
        /// </summary>
        private StdSearchData _myWork = new StdSearchData();
        /// <summary>
        /// The baseline that UpdateButtons compares against through IsEqual. Apply replaces it with
        /// a fresh clone of the working copy.
        /// </summary>
        private StdSearchData _inComing = new StdSearchData();
        /// <summary>
        /// Glyph names read from the icon list file, one per non-empty line. Index i here matches
        /// item i in comboBox2.
        /// </summary>
        private List<string> AweFont = new List<string>();
        /// <summary>
        /// Listeners receive the working StdSearchData as the second argument.
        /// </summary>
        public delegate void StdSearchChangedHandler(object sender, object e);
        /// <summary>
        /// Backing delegate for DataChange. It is null while no listener is attached, and SendEvent
        /// then does nothing at all.
        /// </summary>
        private StdSearchChangedHandler bm;
        /// <summary>
        /// Adding and removing handlers is synchronized on this instance.
        /// </summary>
        public event StdSearchChangedHandler DataChange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { bm += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { bm -= value; }
        }
        /// <summary>
        /// While true, SendEvent does nothing. This covers the first load and preset loading, when
        /// setting controls fires their change handlers.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// The steps run in a fixed order. Texts and list items come first, then the data clones,
        /// then LoadControls, and the handlers are attached last. Attaching the handlers earlier
        /// would turn the initial fill into reported edits.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e) {
            toolStripLabel1.Text = _header;
            // lg reads the texts for this module and lg1 the texts shared by components. lg1 is
            // later pointed at the glyph names file.
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "stdsearch.ini");
            LangCtrl.LangCtrl lg1 = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "components.ini");
            // The help button stays hidden unless the help file exists.
            if (System.IO.File.Exists(helpFile)) toolStripButton4.Visible = true;
            // The topic key is "edit.cat.forms." followed by this control's Name, which
            // InitializeComponent sets to "StdSearch".
            LangCtrl.LangCtrl helpIndex = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            helpID = helpIndex.GetMessage("edit.cat.forms." + this.Name);
            // When tooltips are off, the texts are cleared. The buttons show images only, so their
            // text appears only as a tooltip.
            if (DataObjects.ProgramSettings.Setup.ShowTooltips) {
                toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
                toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
                toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
            } else {
                toolStripButton1.Text = "";
                toolStripButton2.Text = "";
                toolStripButton3.Text = "";
            }
            // The menu items get their texts whether or not tooltips are on.
            loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
            saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
            fontPreview3.Caption = lg.GetMessage("_icon_text_font");
            fontPreview1.Caption = lg.GetMessage("_input_font");
            fontPreview2.Caption = lg.GetMessage("_input_focus_font");
            checkBox3.Text = lg.GetMessage("_width_100_mode");
            // The item order sets the index codes. Index 0 to 4 must stay in step with the string
            // mappings in LoadControls and comboBox4_SelectedIndexChanged.
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_always"));
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_less_tbl_landscape"));
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_less_tbl_portrait"));
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_greater_tbl_landscape"));
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_greater_tbl_portrait"));
            label8.Text = LangCtrl.Language.GetComText("_visible");
            label1.Text = lg.GetMessage("_icon_mode");
            label2.Text = lg1.GetMessage("_awesome");
            label5.Text = lg1.GetMessage("_image");
            label4.Text = lg1.GetMessage("_text");
            label6.Text = lg.GetMessage("_hover_cursor");
            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage3.Text = lg.GetMessage("_appearance");
            tabPage2.Text = lg.GetMessage("_inputstyle");
            tabPage4.Text = lg.GetMessage("_submitstyle");
            popupControl3.Caption = lg.GetMessage("_smb_width");
            // Wrapper modes are added in the order full, full-strip and strip, which are indexes
            // 0, 1 and 2 in both mapping methods.
            comboBox1.Items.Add(lg1.GetMessage("_full"));
            comboBox1.Items.Add(lg1.GetMessage("_full_strip"));
            comboBox1.Items.Add(lg1.GetMessage("_strip"));
            // Icon modes are added in the order awesome, image and text. PanelSelect and
            // comboBox3_SelectedIndexChanged rely on indexes 0, 1 and 2 meaning these modes.
            comboBox3.Items.Add(lg1.GetMessage("_awesome"));
            comboBox3.Items.Add(lg1.GetMessage("_image"));
            comboBox3.Items.Add(lg1.GetMessage("_text"));
            // Runs before LoadControls calls SetIcon on the same button.
            VisualTemplateDesigner.InternClasses.Functions.LoadGlyphButton(glyphButton1);
            checkBox1.Text = lg1.GetMessage("_autowidth");
            label3.Text = lg1.GetMessage("_wrapper");
            popupControl3.AllowReset = true;
            // Reset returns the submit width to 20, which matches the design-time value.
            popupControl3.Default = 20;
            // popupControl1 and popupControl2 keep the design-time Default of 0, so a reset sets
            // the top or bottom margin to 0.
            popupControl2.AllowReset = true;
            popupControl1.AllowReset = true;
            // Data must hold a StdSearchData, or this cast throws. _inComing is the baseline that
            // Apply and Cancel compare against. _myWork is a second clone, so edits never touch
            // the object the host passed in.
            _myWork = (StdSearchData)_data;
            // The first clone becomes the baseline. The second clone replaces the host's object as
            // the working copy, so the two never share the top-level object.
            _inComing = _myWork.Clone();
            _myWork = _myWork.Clone();
            // All four background editors share the module hash as the image file name. The prefix
            // keeps the wrapper, input, focused-input and submit images apart.
            strBackground1.ImageFile = _hash;
            strBackground1.PreFix = "inp";
            strBackground3.ImageFile = _hash;
            strBackground3.PreFix = "sbm";
            strBackground2.ImageFile = _hash;
            strBackground2.PreFix = "div";
            strBackground4.ImageFile = _hash;
            strBackground4.PreFix = "inpfoc";
            // One glyph name per line. Empty lines are skipped. comboBox2 gets the localized names
            // in the same order, so its indexes line up with AweFont.
            if (System.IO.File.Exists(Settings.MyExePath + "\\modules\\cat.forms\\common\\searchicons.dat")) {
                string line;
                // The path is the executable folder plus the fixed common folder for form modules.
                // Nothing is read when the file is missing, and AweFont and comboBox2 then stay
                // empty.
                System.IO.TextReader tr = new System.IO.StreamReader(Settings.MyExePath + "\\modules\\cat.forms\\common\\searchicons.dat");
                while((line = tr.ReadLine()) != null) {
                    // The empty check runs before Trim, so only lines with no characters at all
                    // are skipped. A line of spaces adds an empty name.
                    if (line != "") AweFont.Add(line.Trim());
                }
                tr.Close(); tr.Dispose();
                // Reassigning lg1 is safe here because all the shared component texts have already
                // been read.
                lg1 = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "awesomenames.ini");
                for (int i = 0; i < AweFont.Count; i++) {
                    comboBox2.Items.Add(lg1.GetMessage(AweFont[i]));
                }
            }
            // Runs while Loading is true. Setting a combo box index or a check box state fires its
            // designer-wired handler, which writes the same value back into _myWork, while
            // SendEvent returns at once.
            LoadControls();
            // Queued messages are handled while Loading is still true. Change notifications raised
            // while the controls are being filled therefore never reach DataChange.
            Application.DoEvents();
            // The custom controls' change handlers are attached only after LoadControls has filled
            // them, so setting their Data does not count as a user edit.
            Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            strSwitches1.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches1_SelectIndexChanged);
            popupControl1.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            popupControl3.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
            strBackground2.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
            strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
            strRadius2.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
            strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
            strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
            strDistances1.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
            strBackground3.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
            strBorder3.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder3_BorderDataChanged);
            strRadius3.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);
            strShadow3.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
            strDistances3.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances3_PaddingChanged);
            fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            fontPreview2.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
            fontPreview3.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
            strBackground4.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground4_BackgroundChanged);
            strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
            strRadius4.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius4_RadiusDataChanged);
            strShadow4.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow4_ShadowChanged);
            glyphButton1.GlyphChanged += new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphButtonClick);
            cursorSelector1.CursorSelectChanged += new VisualTemplateDesigner.Components.CursorSelector.CursorSelectChangedHandler(cursorSelector1_CursorSelectChanged);
            // The image pick for the submit button is reached by clicking the preview panel.
            panel5.MouseClick += panel5_MouseClick;
            // Edits made from here on are reported through SendEvent.
            Loading = false;
        }
        /// <summary>
        /// Picks the submit image from the user image folder. The image is copied into the project
        /// under its hash name, and an existing file is overwritten.
        /// </summary>
        void panel5_MouseClick(object sender, MouseEventArgs e) {
            // The browser opens on the user image folder and allows one image, with deletion
            // turned off.
            ImportDialogs.ImageBrowser ib = new ImportDialogs.ImageBrowser();
            ib.Importpath = ProgramPathes.UserImages + "\\";
            ib.MultipleSelect = false;
            ib.EnableDelete = false;
            ib.ShowDialog();
            if (ib.DialogResult == DialogResult.OK) {
                // Both the hash name and the original name come from the chosen key. They are used
                // later for the preview, for preset saving and for the copy below.
                _myWork.SearchImage = ib.ImageKey.Clone();
                // The preview is built from the image data before the Image string is cleared. The
                // module data keeps only the names, and the file is read back by hash name.
                panel5.BackgroundImage = Utilities.Graphic.GetImageFromString(ib.ImageKey.Image);
                _myWork.SearchImage.Image = "";
                _myWork.UpdateHtml = true;
                // The source path is the import folder plus the original name. The target is the
                // imported-images folder plus the hash name, the same path LoadControls reads
                // from.
                System.IO.File.Copy(ib.Importpath+_myWork.SearchImage.OrgName,Settings.MyProjectImportedPath + _myWork.SearchImage.HashName,true);
                SendEvent();
            }
            // The browser is disposed whether the dialog ended with OK or not.
            ib.Dispose();
        }
        /// <summary>
        /// The cursor name is stored exactly as the selector reports it.
        /// </summary>
        void cursorSelector1_CursorSelectChanged(object sender, string e) {
            _myWork.Cursor = e;
            SendEvent();
        }
        /// <summary>
        /// The submit width comes from popupControl3, which the designer limits to 0 through 200.
        /// </summary>
        void popupControl3_PopUpChanged(object sender, TelveTia.IntChangedArgs e) {
            _myWork.SubmitWidth = e.Value;
            SendEvent();
        }
        /// <summary>
        /// A glyph pick stores both the name and its category.
        /// </summary>
        void glyphButton1_GlyphButtonClick(object sender, AwesomeSelector.GlyphData e) {
            _myWork.AweFont = e.Name;
            _myWork.AweFontCat = e.Cat;
            SendEvent();
        }
        /// <summary>
        /// fontPreview3 is the icon font. PanelSelect enables it only in the glyph and text modes,
        /// but a stored font is kept in every mode.
        /// </summary>
        void fontPreview3_FontDataChanged(object sender, FontData e) {
            _myWork.SubmitFont = e;
            SendEvent();
        }
        /// <summary>
        /// The strBackground4, strBorder4, strRadius4 and strShadow4 editors, together with
        /// fontPreview2, fill the InputFocus fields. Each handler stores the object the editor
        /// passes in as it is.
        /// </summary>
        void strShadow4_ShadowChanged(object sender, ShadowData e) {
            _myWork.InputFocusShadow = e;
            SendEvent();
        }
        void strRadius4_RadiusDataChanged(object sender, RadiusData e) {
            _myWork.InputFocusRadius = e;
            SendEvent();
        }
        void strBorder4_BorderDataChanged(object sender, BorderData e) {
            _myWork.InputFocusBorder = e;
            SendEvent();
        }
        void strBackground4_BackgroundChanged(object sender, BackgroundData e) {
            _myWork.InputFocusBackground = e;
            SendEvent();
        }
        void fontPreview2_FontDataChanged(object sender, FontData e) {
            _myWork.InputFocusFont = e;
            SendEvent();
        }
        void fontPreview1_FontDataChanged(object sender, FontData e) {
            _myWork.InputFont = e;
            SendEvent();
        }
        /// <summary>
        /// The ...3 editors fill the Submit fields for the button.
        /// </summary>
        void strDistances3_PaddingChanged(object sender, PaddingData e) {
            _myWork.SubmitPadding = e;
            SendEvent();
        }
        void strShadow3_ShadowChanged(object sender, ShadowData e) {
            _myWork.SubmitShadow = e;
            SendEvent();
        }
        void strRadius3_RadiusDataChanged(object sender, RadiusData e) {
            _myWork.SubmitRadius = e;
            SendEvent();
        }
        void strBorder3_BorderDataChanged(object sender, BorderData e) {
            _myWork.SubmitBorder = e;
            SendEvent();
        }
        void strBackground3_BackgroundChanged(object sender, BackgroundData e) {
            _myWork.SubmitBackground = e;
            SendEvent();
        }
        /// <summary>
        /// The ...1 editors and fontPreview1 fill the Input fields for the text box in its normal
        /// state.
        /// </summary>
        void strDistances1_PaddingChanged(object sender, PaddingData e) {
            _myWork.InputPadding = e;
            SendEvent();
        }
        void strShadow1_ShadowChanged(object sender, ShadowData e) {
            _myWork.InputShadow = e;
            SendEvent();
        }
        void strRadius1_RadiusDataChanged(object sender, RadiusData e) {
            _myWork.InputRadius = e;
            SendEvent();
        }
        void strBorder1_BorderDataChanged(object sender, BorderData e) {
            _myWork.InputBorder = e;
            SendEvent();
        }
        void strBackground1_BackgroundChanged(object sender, BackgroundData e) {
            _myWork.InputBackground = e;
            SendEvent();
        }
        /// <summary>
        /// The ...2 editors fill the wrapper fields, which have no prefix: Padding, Shadow, Radius,
        /// Border and Background.
        /// </summary>
        void strDistances2_PaddingChanged(object sender, PaddingData e) {
            _myWork.Padding = e;
            SendEvent();
        }
        void strShadow2_ShadowChanged(object sender, ShadowData e) {
            _myWork.Shadow = e;
            SendEvent();
        }
        void strRadius2_RadiusDataChanged(object sender, RadiusData e) {
            _myWork.Radius = e;
            SendEvent();
        }
        void strBorder2_BorderDataChanged(object sender, BorderData e) {
            _myWork.Border = e;
            SendEvent();
        }
        void strBackground2_BackgroundChanged(object sender, BackgroundData e) {
            _myWork.Background = e;
            SendEvent();
        }
        /// <summary>
        /// The bottom margin comes from popupControl2, which the designer limits to 0 through 200,
        /// the same range as the top margin.
        /// </summary>
        void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e) {
            _myWork.MarginBottom = e.Value;
            SendEvent();
        }
        void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e) {
            _myWork.MarginTop = e.Value;
            SendEvent();
        }
        /// <summary>
        /// Switch positions 0, 1 and 2 map to left, center and right. Any other index keeps the
        /// previous Align but still raises an event.
        /// </summary>
        void strSwitches1_SelectIndexChanged(object sender, TelveTia.IntChangedArgs e) {
            if (strSwitches1.SelectedIndex == 0) _myWork.Align = "left";
            if (strSwitches1.SelectedIndex == 1) _myWork.Align = "center";
            if (strSwitches1.SelectedIndex == 2) _myWork.Align = "right";
            SendEvent();
        }
        /// <summary>
        /// Enables only the inputs for the chosen icon mode. Index 0 is the glyph panel plus font,
        /// 1 is the image panel, and 2 is the text panel plus font. Everything is disabled first,
        /// so index -1 leaves all of them off.
        /// </summary>
        private void PanelSelect() {
            panel2.Enabled = false; panel4.Enabled = false; panel3.Enabled = false; fontPreview3.Enabled = false;
            if (comboBox3.SelectedIndex == 0) { panel2.Enabled = true; fontPreview3.Enabled = true; }
            if (comboBox3.SelectedIndex == 1) { panel4.Enabled = true; }
            if (comboBox3.SelectedIndex == 2) { panel3.Enabled = true; fontPreview3.Enabled = true; } 
        }
        /// <summary>
        /// Returns the position of name in AweFont. It returns 0 both when the name is first and
        /// when it is not found.
        /// </summary>
        private int findIndex(string name) {
            // The loop stops at the first match, so with duplicates the lowest index wins. For
            // example, with ["a","b","a"], "a" gives 0, "b" gives 1 and "c" gives 0.
            int pos = 0;
            for (int i = 0; i < AweFont.Count; i++) {
                if (AweFont[i] == name) { pos = i; break; }
            }
            return pos;
        }
        /// <summary>
        /// Copies the working data into every control. Each string field maps to a fixed item
        /// index. A value that matches none of the listed strings leaves that control's selection
        /// unchanged.
        /// </summary>
        private void LoadControls() {
            // This runs both during load, with handlers detached or events dropped, and from
            // Cancel, with handlers live. Any control set here may call SendEvent in the second
            // case.
            cursorSelector1.SetCursor(_myWork.Cursor);
            // The codes follow the order of the items added to comboBox4 on load, and
            // comboBox4_SelectedIndexChanged uses the same mapping in reverse.
            if (_myWork.Visibilty == "always") comboBox4.SelectedIndex = 0;
            if (_myWork.Visibilty == "lt-lc") comboBox4.SelectedIndex = 1;
            if (_myWork.Visibilty == "lt-pt") comboBox4.SelectedIndex = 2;
            if (_myWork.Visibilty == "gt-lc") comboBox4.SelectedIndex = 3;
            if (_myWork.Visibilty == "gt-pt") comboBox4.SelectedIndex = 4;
            // An empty HashName means no submit image has been picked, so the preview stays blank.
            if (_myWork.SearchImage.HashName != "") {
                // The file is turned into a string and back, and the original is disposed. The
                // panel then holds a separate image and does not keep the file open.
                System.Drawing.Image imz = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(Settings.MyProjectImportedPath + _myWork.SearchImage.HashName)));
                string img = Utilities.Graphic.GetStringFromImage(imz);
                panel5.BackgroundImage = Utilities.Graphic.GetImageFromString(img);
                imz.Dispose();
            }
            // Setting Checked fires CheckedChanged only when the value actually changes.
            checkBox3.Checked = _myWork.Width100;
            // The category "all" matches the design-time GlyphCat of the button.
            glyphButton1.SetIcon(_myWork.AweFont, "all");
            if (_myWork.SubmitIconMode == "awesome") comboBox3.SelectedIndex = 0;
            if (_myWork.SubmitIconMode == "image") comboBox3.SelectedIndex = 1;
            if (_myWork.SubmitIconMode == "text") comboBox3.SelectedIndex = 2;
            if (_myWork.Align == "left") strSwitches1.SelectedIndex = 0;
            if (_myWork.Align == "center") strSwitches1.SelectedIndex = 1;
            if (_myWork.Align == "right") strSwitches1.SelectedIndex = 2;
            // Uses the same three codes that comboBox1_SelectedIndexChanged writes, in reverse.
            if (_myWork.WrapperMode == "full") comboBox1.SelectedIndex = 0;
            if (_myWork.WrapperMode == "full-strip") comboBox1.SelectedIndex = 1;
            if (_myWork.WrapperMode == "strip") comboBox1.SelectedIndex = 2;
            checkBox1.Checked = _myWork.AutoWidth;
            // The wrapper editors are filled first, then the input editors, then the submit
            // editors, then the focused-input editors.
            strBackground2.Data = _myWork.Background;
            strBorder2.Data = _myWork.Border;
            strRadius2.Data = _myWork.Radius;
            strShadow2.Data = _myWork.Shadow;
            strDistances2.Data = _myWork.Padding;
            strBackground1.Data = _myWork.InputBackground;
            strBorder1.Data = _myWork.InputBorder;
            strRadius1.Data = _myWork.InputRadius;
            strShadow1.Data = _myWork.InputShadow;
            strDistances1.Data = _myWork.InputPadding;
            strBackground3.Data = _myWork.SubmitBackground;
            strBorder3.Data = _myWork.SubmitBorder;
            strRadius3.Data = _myWork.SubmitRadius;
            strShadow3.Data = _myWork.SubmitShadow;
            strDistances3.Data = _myWork.SubmitPadding;
            fontPreview1.Data = _myWork.InputFont;
            fontPreview2.Data = _myWork.InputFocusFont;
            strBackground4.Data = _myWork.InputFocusBackground;
            strBorder4.Data = _myWork.InputFocusBorder;
            strRadius4.Data = _myWork.InputFocusRadius;
            strShadow4.Data = _myWork.InputFocusShadow;
            // Setting Value on the margin controls does not pass through SendEvent during load,
            // because their PopUpChanged handlers are attached later.
            popupControl1.Value = _myWork.MarginTop;
            popupControl2.Value = _myWork.MarginBottom;
            // The margin captions are set on every refill, not only once at load.
            popupControl1.Caption = LangCtrl.Language.GetComText("_topmargin");
            popupControl2.Caption = LangCtrl.Language.GetComText("_bottommargin");
            popupControl3.Value = _myWork.SubmitWidth;
            // On Cancel with handlers live, assigning Text raises TextChanged if the text differs,
            // which rewrites SubmitIconText with the same value.
            textBox1.Text = _myWork.SubmitIconText;
            fontPreview3.Data = _myWork.SubmitFont;
            checkBox2.Checked = _myWork.SubmitIcon;
            // Runs last, so the enabled panels match the icon mode just selected.
            PanelSelect();
        }
        /// <summary>
        /// Apply and Cancel are enabled only while the working copy differs from the baseline. The
        /// global MustSave flag follows the same state.
        /// </summary>
        private void UpdateButtons() {
            // The buttons follow this comparison on every reported edit. They are enabled only
            // when IsEqual reports a difference from the baseline.
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            // The flag is global, so the state of this editor overwrites whatever any earlier
            // editor set.
            VisualTemplateDesigner.InternClasses.Instances.MustSave = changed;
        }
        /// <summary>
        /// Change notifications are dropped while loading. The Apply/Cancel state is only refreshed
        /// when at least one listener is attached.
        /// </summary>
        private void SendEvent() {
            // Checked before the listener test, so a load in progress never touches the buttons or
            // MustSave.
            if (Loading) return;
            if (bm != null) {
                UpdateButtons();
                bm(this, _myWork);
            }
        }
        /// <summary>
        /// Apply: the current edits become the new baseline. A clone of the working object is stored in
        /// ProjectData under the hash of the selected module tree node, whose Tag must be a
        /// ModultreeStruct.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            // Cloning means the next edits to _myWork leave the new baseline as it is.
            _inComing = _myWork.Clone();
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // Throws if no module node is selected or its Tag is not a ModultreeStruct. By then
            // the baseline and buttons have already changed.
            VisualTemplateDesigner.InternClasses.ModultreeStruct ms = (VisualTemplateDesigner.InternClasses.ModultreeStruct)VisualTemplateDesigner.InternClasses.Instances.SelectedModulNode.Tag;
            // ProjectData gets its own clone, so later edits to the working copy do not reach the
            // stored entry. The object passed in through Data stays as it was.
            VisualTemplateDesigner.InternClasses.Instances.ProjectData[ms.Hash] = _myWork.Clone();
        }
        /// <summary>
        /// Cancel: restore a clone of the baseline, so later edits cannot alter the baseline.
        /// Loading is false here, so refilling the controls may raise several events. The final
        /// SendEvent makes sure listeners see the reverted state.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
            // The refill comes first and SendEvent second. Listeners therefore get the restored
            // working copy as the final event.
            LoadControls();
            SendEvent();
        }
        /// <summary>
        /// The host asks for Apply or Cancel by setting flags on the UpdateInfo in Tag and
        /// invalidating the control. Each flag is cleared once handled, so a later repaint does not
        /// repeat the action. Tag must hold an UpdateInfo, or the cast throws.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e) {
            UpdateInfo ui = (UpdateInfo)this.Tag;
            if (ui.Ok) { toolStripButton1.PerformClick(); ui.Ok = false; }
            if (ui.Cancel) { toolStripButton2.PerformClick(); ui.Cancel = false; }
        }
        /// <summary>
        /// Focus moves to the toolbar, away from the combo box. Wrapper changes also set
        /// UpdateHtml, unlike the pure style handlers.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            // Each selection moves focus to the toolbar, so the combo box no longer has keyboard
            // focus.
            toolStrip1.Focus();
            if (comboBox1.SelectedIndex == 0) _myWork.WrapperMode = "full";
            if (comboBox1.SelectedIndex == 1) _myWork.WrapperMode = "full-strip";
            if (comboBox1.SelectedIndex == 2) _myWork.WrapperMode = "strip";
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        /// <summary>
        /// AutoWidth also sets UpdateHtml.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            _myWork.AutoWidth = checkBox1.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e) {
            toolStrip1.Focus();
            // Relies on comboBox2 and AweFont having the same order and length. comboBox2 stays
            // empty when the icon list file is missing.
            _myWork.AweFont = AweFont[comboBox2.SelectedIndex];
            SendEvent();
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e) {
            _myWork.SubmitIcon = checkBox2.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        /// <summary>
        /// The panels are switched before the mode string is stored, so the UI follows the
        /// selection even when the index matches no mode.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e) {
            toolStrip1.Focus();
            PanelSelect();
            if (comboBox3.SelectedIndex == 0) _myWork.SubmitIconMode = "awesome";
            if (comboBox3.SelectedIndex == 1) _myWork.SubmitIconMode = "image";
            if (comboBox3.SelectedIndex == 2) _myWork.SubmitIconMode = "text";
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        /// <summary>
        /// Each text change, such as each keystroke, stores the text and raises one event.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e) {
            _myWork.SubmitIconText = textBox1.Text;
            SendEvent();
        }
        /// <summary>
        /// Width100 also sets UpdateHtml.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e) {
            _myWork.Width100 = checkBox3.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        /// <summary>
        /// Saves the module as a preset. The image files used by all four backgrounds and the
        /// submit image are listed, so they are saved together with the data.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            // The saver gets this module's hash, the forms category and the control Name as the
            // module.
            VisualTemplateDesigner.GlobalDialogs.ModulSaver ms = new VisualTemplateDesigner.GlobalDialogs.ModulSaver();
            ms.Hash = _hash;
            // The working copy is passed, so the preset includes edits that have not been applied.
            ms.Data = _myWork;
            ms.Cat = "cat.forms";
            // Each background adds its imported image names to the same list: wrapper, input,
            // focused input and submit, in that order.
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.Background, ms.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.InputBackground, ms.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.InputFocusBackground, ms.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.SubmitBackground, ms.ImportedImages);
            ms.Modul = this.Name;
            // An empty HashName means no submit image exists to save along with the preset.
            if (_myWork.SearchImage.HashName != "") ms.ImportedImages.Add(_myWork.SearchImage.HashName);
            // The result of the dialog is not checked. Saving a preset never changes the editor
            // state.
            ms.ShowDialog();
        }
        /// <summary>
        /// Loads the preset that was just chosen from the temp presets file. Hatch and 16-step
        /// gradient file names containing the old hash are rewritten to newHash for all four
        /// backgrounds. A clone is stored under newHash, and the preset images are copied for that
        /// hash.
        /// </summary>
        public void CorrectHash(string newHash) {
            // The hash the preset's file names were saved with. Each occurrence of it is swapped
            // for newHash.
            string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
            StdSearchData dd = new StdSearchData();
            // FillData returns the object used from here on, read from the fixed data file in the
            // temp presets folder.
            dd = dd.FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");
            // String.Replace swaps every occurrence. For example, with oldHash X and newHash Y, a
            // file name XhX becomes YhY.
            dd.Background.BackDeco.HatchFile = dd.Background.BackDeco.HatchFile.Replace(oldHash, newHash);
            dd.InputBackground.BackDeco.HatchFile = dd.InputBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            dd.SubmitBackground.BackDeco.HatchFile = dd.SubmitBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            dd.InputFocusBackground.BackDeco.HatchFile = dd.InputFocusBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            dd.Background.BackDeco.Grad16File = dd.Background.BackDeco.Grad16File.Replace(oldHash, newHash);
            dd.InputBackground.BackDeco.Grad16File = dd.InputBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            dd.SubmitBackground.BackDeco.Grad16File = dd.SubmitBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            dd.InputFocusBackground.BackDeco.Grad16File = dd.InputFocusBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            // This writes straight into ProjectData. A loaded preset replaces the stored entry for
            // newHash before the user applies anything.
            VisualTemplateDesigner.InternClasses.Instances.ProjectData[newHash] = dd.Clone();
            // Copies the preset's image files so their names match newHash, as the renamed hatch
            // and gradient references expect.
            VisualTemplateDesigner.InternClasses.Functions.CopyPresetImages(newHash);
        }
        /// <summary>
        /// Loading stays true while the preset is applied and the controls are refilled. Listeners
        /// then get a single event with the final state instead of one per control.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e) {
            // The selector is limited to presets in the forms category for the stdsearch module.
            VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector ps = new VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector();
            ps.Category = "cat.forms";
            ps.Modul = "stdsearch";
            ps.ShowDialog();
            if (ps.DialogResult == DialogResult.OK) {
                Loading = true;
                // Called with this editor's own hash, so the preset is stored under the key read
                // on the next line.
                CorrectHash(_hash);
                // Reads back the entry that CorrectHash has just written for this module's hash.
                StdSearchData dd = (StdSearchData)VisualTemplateDesigner.InternClasses.Instances.ProjectData[_hash];
                // Only the working copy is replaced. _inComing keeps the old baseline, so the
                // buttons compare the preset against it. Cancel then restores the old values in
                // the editor, while ProjectData still holds the preset.
                _myWork = dd.Clone(); LoadControls();
                Loading = false;
                // Raised after Loading is reset, because SendEvent returns early while Loading is
                // true.
                SendEvent();
            }
        }

        /// <summary>
        /// The reverse of the mapping in LoadControls: indexes 0 to 4 write the same five codes. An
        /// index of -1 writes nothing but still sets UpdateHtml and raises an event.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e) {
            toolStrip1.Focus();
            if (comboBox4.SelectedIndex == 0) _myWork.Visibilty = "always";
            if (comboBox4.SelectedIndex == 1) _myWork.Visibilty = "lt-lc";
            if (comboBox4.SelectedIndex == 2) _myWork.Visibilty = "lt-pt";
            if (comboBox4.SelectedIndex == 3) _myWork.Visibilty = "gt-lc";
            if (comboBox4.SelectedIndex == 4) _myWork.Visibilty = "gt-pt";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Wired to panel5 but draws nothing. The preview comes entirely from BackgroundImage.
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Opens the table of contents first, then jumps to the topic for this module. helpID comes
        /// from the help index, keyed by the control name.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }

        /// <summary>
        /// Holds the components created with it, imageList1 and contextMenuStrip1, so Dispose can
        /// release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only when disposing is true, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with design-time values. Most texts are placeholders replaced in
        /// FennevelEdit_Load, and most editor Data is replaced by LoadControls. Apply and Cancel
        /// start disabled, and the help button starts hidden.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StdSearch));
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            AwesomeSelector.GlyphData glyphData1 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData1 = new AwesomeSelector.MessageData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData4 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData4 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData16 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData17 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData18 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData19 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData20 = new DataObjects.BorderItemData();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            panel1 = new System.Windows.Forms.Panel();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            strDistances2 = new TelveTia.strDistances();
            strSwitches1 = new TelveTia.strSwitches();
            imageList1 = new System.Windows.Forms.ImageList(components);
            label3 = new System.Windows.Forms.Label();
            popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            comboBox1 = new System.Windows.Forms.ComboBox();
            popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            strRadius2 = new TelveTia.strRadius();
            strBackground2 = new TelveTia.strBackground();
            strShadow2 = new TelveTia.strShadow();
            strBorder2 = new TelveTia.strBorder();
            tabPage2 = new System.Windows.Forms.TabPage();
            fontPreview2 = new TelveTia.FontPreview();
            strRadius4 = new TelveTia.strRadius();
            strBackground4 = new TelveTia.strBackground();
            strShadow4 = new TelveTia.strShadow();
            strBorder4 = new TelveTia.strBorder();
            fontPreview1 = new TelveTia.FontPreview();
            strDistances1 = new TelveTia.strDistances();
            strRadius1 = new TelveTia.strRadius();
            strBackground1 = new TelveTia.strBackground();
            strShadow1 = new TelveTia.strShadow();
            strBorder1 = new TelveTia.strBorder();
            tabPage4 = new System.Windows.Forms.TabPage();
            label6 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            fontPreview3 = new TelveTia.FontPreview();
            panel3 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            panel2 = new System.Windows.Forms.Panel();
            glyphButton1 = new AwesomeSelector.GlyphButton();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            comboBox3 = new System.Windows.Forms.ComboBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            strDistances3 = new TelveTia.strDistances();
            strRadius3 = new TelveTia.strRadius();
            strBackground3 = new TelveTia.strBackground();
            strShadow3 = new TelveTia.strShadow();
            strBorder3 = new TelveTia.strBorder();
            cursorSelector1 = new VisualTemplateDesigner.Components.CursorSelector();
            tabPage3 = new System.Windows.Forms.TabPage();
            label8 = new System.Windows.Forms.Label();
            comboBox4 = new System.Windows.Forms.ComboBox();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStrip1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage4.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            tabPage3.SuspendLayout();
            this.SuspendLayout();
            // toolStrip1
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripButton3,
                toolStripSeparator1,
                toolStripButton1,
                toolStripButton2,
                toolStripSeparator2,
                toolStripLabel1,
                toolStripButton4});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(752, 25);
            toolStrip1.TabIndex = 8;
            toolStrip1.Text = "toolStrip1";
            // toolStripButton3
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.DropDown = contextMenuStrip1;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.ShowDropDownArrow = false;
            toolStripButton3.Size = new System.Drawing.Size(20, 22);
            toolStripButton3.Text = "toolStripButton3";
            // contextMenuStrip1
            contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                saveToolStripMenuItem,
                loadToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.OwnerItem = toolStripButton3;
            contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            contextMenuStrip1.Size = new System.Drawing.Size(108, 48);
            // saveToolStripMenuItem
            saveToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("saveToolStripMenuItem.Image");
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            saveToolStripMenuItem.Text = "Save";
            saveToolStripMenuItem.Click += new System.EventHandler(saveToolStripMenuItem_Click);
            // loadToolStripMenuItem
            loadToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("loadToolStripMenuItem.Image");
            loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            loadToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            loadToolStripMenuItem.Text = "Load";
            loadToolStripMenuItem.Click += new System.EventHandler(loadToolStripMenuItem_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // toolStripButton1
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Enabled = false;
            toolStripButton1.Image = VisualTemplateDesigner.Properties.Resources.Ok1;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // toolStripButton2
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Enabled = false;
            toolStripButton2.Image = VisualTemplateDesigner.Properties.Resources.Cancel1;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // toolStripLabel1
            toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // panel1
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.BackColor = System.Drawing.Color.White;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(tabControl1);
            panel1.ForeColor = System.Drawing.Color.Black;
            panel1.Location = new System.Drawing.Point(0, 28);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(749, 213);
            panel1.TabIndex = 9;
            // tabControl1
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new System.Drawing.Point(-1, 4);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(748, 207);
            tabControl1.TabIndex = 57;
            // tabPage1
            tabPage1.AutoScroll = true;
            tabPage1.BackColor = System.Drawing.Color.White;
            tabPage1.Controls.Add(popupControl3);
            tabPage1.Controls.Add(checkBox3);
            tabPage1.Controls.Add(checkBox1);
            tabPage1.Controls.Add(strDistances2);
            tabPage1.Controls.Add(strSwitches1);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(popupControl1);
            tabPage1.Controls.Add(comboBox1);
            tabPage1.Controls.Add(popupControl2);
            tabPage1.Controls.Add(strRadius2);
            tabPage1.Controls.Add(strBackground2);
            tabPage1.Controls.Add(strShadow2);
            tabPage1.Controls.Add(strBorder2);
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(740, 180);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "tabPage1";
            // popupControl3
            popupControl3.AllowReset = false;
            popupControl3.BackColor = System.Drawing.Color.Transparent;
            popupControl3.Caption = "CB-Min-Width";
            popupControl3.Default = 0;
            popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            popupControl3.ForeColor = System.Drawing.Color.Black;
            popupControl3.Image = VisualTemplateDesigner.Properties.Resources.width;
            popupControl3.Location = new System.Drawing.Point(187, 143);
            popupControl3.Max = 200;
            popupControl3.Min = 0;
            popupControl3.Name = "popupControl3";
            popupControl3.Size = new System.Drawing.Size(184, 19);
            popupControl3.TabIndex = 60;
            popupControl3.Value = 20;
            // checkBox3
            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(9, 144);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(80, 18);
            checkBox3.TabIndex = 59;
            checkBox3.Text = "checkBox3";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.CheckedChanged += new System.EventHandler(checkBox3_CheckedChanged);
            // checkBox1
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(9, 120);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(80, 18);
            checkBox1.TabIndex = 58;
            checkBox1.Text = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            // strDistances2
            strDistances2.Caption = "";
            strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData1.Active = false;
            paddingData1.all = 0;
            paddingData1.bottom = 0;
            paddingData1.EditMode = "edit";
            paddingData1.horizontal = 0;
            paddingData1.left = 0;
            paddingData1.right = 0;
            paddingData1.top = 0;
            paddingData1.type = "inherit";
            paddingData1.unit = "px";
            paddingData1.vertical = 0;
            strDistances2.Data = paddingData1;
            strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strDistances2.Location = new System.Drawing.Point(377, 116);
            strDistances2.MarginMode = false;
            strDistances2.Name = "strDistances2";
            strDistances2.Size = new System.Drawing.Size(242, 22);
            strDistances2.TabIndex = 57;
            strDistances2.TooltipText = "";
            // strSwitches1
            strSwitches1.AutoSize = true;
            strSwitches1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            strSwitches1.BackColor = System.Drawing.Color.White;
            strSwitches1.Images = imageList1;
            strSwitches1.Location = new System.Drawing.Point(6, 6);
            strSwitches1.MaximumSize = new System.Drawing.Size(0, 28);
            strSwitches1.MinimumSize = new System.Drawing.Size(0, 28);
            strSwitches1.Name = "strSwitches1";
            strSwitches1.SelectedIndex = 0;
            strSwitches1.Size = new System.Drawing.Size(67, 28);
            strSwitches1.SwitchCount = 3;
            strSwitches1.TabIndex = 26;
            // imageList1
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "align-left.png");
            imageList1.Images.SetKeyName(1, "align-center.png");
            imageList1.Images.SetKeyName(2, "align-right.png");
            imageList1.Images.SetKeyName(3, "align-horizontal-left.png");
            imageList1.Images.SetKeyName(4, "align-horizontal-center.png");
            imageList1.Images.SetKeyName(5, "align-horizontal-right.png");
            // label3
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 14);
            label3.TabIndex = 56;
            label3.Text = "label3";
            // popupControl1
            popupControl1.AllowReset = false;
            popupControl1.BackColor = System.Drawing.Color.Transparent;
            popupControl1.Caption = "CB-Min-Width";
            popupControl1.Default = 0;
            popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            popupControl1.ForeColor = System.Drawing.Color.Black;
            popupControl1.Image = VisualTemplateDesigner.Properties.Resources.margintop;
            popupControl1.Location = new System.Drawing.Point(6, 40);
            popupControl1.Max = 200;
            popupControl1.Min = 0;
            popupControl1.Name = "popupControl1";
            popupControl1.Size = new System.Drawing.Size(184, 19);
            popupControl1.TabIndex = 49;
            popupControl1.Value = 0;
            // comboBox1
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(187, 88);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(178, 22);
            comboBox1.TabIndex = 55;
            comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
            // popupControl2
            popupControl2.AllowReset = false;
            popupControl2.BackColor = System.Drawing.Color.Transparent;
            popupControl2.Caption = "CB-Min-Width";
            popupControl2.Default = 0;
            popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            popupControl2.ForeColor = System.Drawing.Color.Black;
            popupControl2.Image = VisualTemplateDesigner.Properties.Resources.marginbottom;
            popupControl2.Location = new System.Drawing.Point(6, 65);
            popupControl2.Max = 200;
            popupControl2.Min = 0;
            popupControl2.Name = "popupControl2";
            popupControl2.Size = new System.Drawing.Size(184, 19);
            popupControl2.TabIndex = 50;
            popupControl2.Value = 0;
            // strRadius2
            strRadius2.Caption = "";
            strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            strRadius2.Data = radiusData1;
            strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strRadius2.Location = new System.Drawing.Point(377, 64);
            strRadius2.Name = "strRadius2";
            strRadius2.Size = new System.Drawing.Size(242, 20);
            strRadius2.TabIndex = 53;
            strRadius2.TooltipText = "";
            // strBackground2
            strBackground2.Caption = "";
            strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            strBackground2.Data = (DataObjects.BackgroundData)resources.GetObject("strBackground2.Data");
            strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBackground2.ImageFile = "___working___.png";
            strBackground2.Location = new System.Drawing.Point(377, 14);
            strBackground2.Name = "strBackground2";
            strBackground2.PreFix = "";
            strBackground2.Size = new System.Drawing.Size(242, 20);
            strBackground2.TabIndex = 51;
            // strShadow2
            strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            strShadow2.Data = (DataObjects.ShadowData)resources.GetObject("strShadow2.Data");
            strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strShadow2.Location = new System.Drawing.Point(377, 90);
            strShadow2.Name = "strShadow2";
            strShadow2.Size = new System.Drawing.Size(242, 20);
            strShadow2.TabIndex = 54;
            strShadow2.TooltipText = "";
            // strBorder2
            strBorder2.Caption = "";
            strBorder2.ColorOnly = false;
            strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData1.Active = false;
            borderItemData1.Color = (DataObjects.ColorData)resources.GetObject("borderItemData1.Color");
            borderItemData1.ColorInherit = false;
            borderItemData1.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData1.ColorSave");
            borderItemData1.Size = 1;
            borderItemData1.Style = "solid";
            borderData1.All = borderItemData1;
            borderItemData2.Color = (DataObjects.ColorData)resources.GetObject("borderItemData2.Color");
            borderItemData2.ColorInherit = false;
            borderItemData2.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData2.ColorSave");
            borderItemData2.Size = 1;
            borderItemData2.Style = "solid";
            borderData1.Bottom = borderItemData2;
            borderData1.ColorInherit = false;
            borderData1.LastMultiTab = 0;
            borderItemData3.Color = (DataObjects.ColorData)resources.GetObject("borderItemData3.Color");
            borderItemData3.ColorInherit = false;
            borderItemData3.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData3.ColorSave");
            borderItemData3.Size = 1;
            borderItemData3.Style = "solid";
            borderData1.Left = borderItemData3;
            borderData1.Mode = 0;
            borderItemData4.Color = (DataObjects.ColorData)resources.GetObject("borderItemData4.Color");
            borderItemData4.ColorInherit = false;
            borderItemData4.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData4.ColorSave");
            borderItemData4.Size = 1;
            borderItemData4.Style = "solid";
            borderData1.Right = borderItemData4;
            borderData1.SpecialGradient = "";
            borderData1.SpecialMode = 0;
            borderData1.SpecialWidth = 3;
            borderItemData5.Color = (DataObjects.ColorData)resources.GetObject("borderItemData5.Color");
            borderItemData5.ColorInherit = false;
            borderItemData5.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData5.ColorSave");
            borderItemData5.Size = 1;
            borderItemData5.Style = "solid";
            borderData1.Top = borderItemData5;
            strBorder2.Data = borderData1;
            strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBorder2.Location = new System.Drawing.Point(377, 39);
            strBorder2.Name = "strBorder2";
            strBorder2.Size = new System.Drawing.Size(242, 19);
            strBorder2.TabIndex = 52;
            // tabPage2
            tabPage2.AutoScroll = true;
            tabPage2.BackColor = System.Drawing.Color.White;
            tabPage2.Controls.Add(fontPreview2);
            tabPage2.Controls.Add(strRadius4);
            tabPage2.Controls.Add(strBackground4);
            tabPage2.Controls.Add(strShadow4);
            tabPage2.Controls.Add(strBorder4);
            tabPage2.Controls.Add(fontPreview1);
            tabPage2.Controls.Add(strDistances1);
            tabPage2.Controls.Add(strRadius1);
            tabPage2.Controls.Add(strBackground1);
            tabPage2.Controls.Add(strShadow1);
            tabPage2.Controls.Add(strBorder1);
            tabPage2.Location = new System.Drawing.Point(4, 23);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(740, 180);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "tabPage2";
            // fontPreview2
            fontPreview2.Caption = "";
            fontPreview2.ColorOnly = false;
            fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            fontPreview2.Data = (DataObjects.FontData)resources.GetObject("fontPreview2.Data");
            fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.Font;
            fontPreview2.Location = new System.Drawing.Point(270, 34);
            fontPreview2.Name = "fontPreview2";
            fontPreview2.PixelOnly = false;
            fontPreview2.ShowColor = true;
            fontPreview2.ShowHeightSize = true;
            fontPreview2.ShowLineHeight = true;
            fontPreview2.Size = new System.Drawing.Size(242, 20);
            fontPreview2.TabIndex = 68;
            // strRadius4
            strRadius4.Caption = "";
            strRadius4.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            strRadius4.Data = radiusData2;
            strRadius4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strRadius4.Location = new System.Drawing.Point(270, 111);
            strRadius4.Name = "strRadius4";
            strRadius4.Size = new System.Drawing.Size(242, 20);
            strRadius4.TabIndex = 66;
            strRadius4.TooltipText = "";
            // strBackground4
            strBackground4.Caption = "";
            strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            strBackground4.Data = (DataObjects.BackgroundData)resources.GetObject("strBackground4.Data");
            strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBackground4.ImageFile = "___working___.png";
            strBackground4.Location = new System.Drawing.Point(270, 60);
            strBackground4.Name = "strBackground4";
            strBackground4.PreFix = "";
            strBackground4.Size = new System.Drawing.Size(242, 20);
            strBackground4.TabIndex = 64;
            // strShadow4
            strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
            strShadow4.Data = (DataObjects.ShadowData)resources.GetObject("strShadow4.Data");
            strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strShadow4.Location = new System.Drawing.Point(270, 137);
            strShadow4.Name = "strShadow4";
            strShadow4.Size = new System.Drawing.Size(242, 20);
            strShadow4.TabIndex = 67;
            strShadow4.TooltipText = "";
            // strBorder4
            strBorder4.Caption = "";
            strBorder4.ColorOnly = false;
            strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData2.Active = false;
            borderItemData6.Color = (DataObjects.ColorData)resources.GetObject("borderItemData6.Color");
            borderItemData6.ColorInherit = false;
            borderItemData6.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData6.ColorSave");
            borderItemData6.Size = 1;
            borderItemData6.Style = "solid";
            borderData2.All = borderItemData6;
            borderItemData7.Color = (DataObjects.ColorData)resources.GetObject("borderItemData7.Color");
            borderItemData7.ColorInherit = false;
            borderItemData7.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData7.ColorSave");
            borderItemData7.Size = 1;
            borderItemData7.Style = "solid";
            borderData2.Bottom = borderItemData7;
            borderData2.ColorInherit = false;
            borderData2.LastMultiTab = 0;
            borderItemData8.Color = (DataObjects.ColorData)resources.GetObject("borderItemData8.Color");
            borderItemData8.ColorInherit = false;
            borderItemData8.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData8.ColorSave");
            borderItemData8.Size = 1;
            borderItemData8.Style = "solid";
            borderData2.Left = borderItemData8;
            borderData2.Mode = 0;
            borderItemData9.Color = (DataObjects.ColorData)resources.GetObject("borderItemData9.Color");
            borderItemData9.ColorInherit = false;
            borderItemData9.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData9.ColorSave");
            borderItemData9.Size = 1;
            borderItemData9.Style = "solid";
            borderData2.Right = borderItemData9;
            borderData2.SpecialGradient = "";
            borderData2.SpecialMode = 0;
            borderData2.SpecialWidth = 3;
            borderItemData10.Color = (DataObjects.ColorData)resources.GetObject("borderItemData10.Color");
            borderItemData10.ColorInherit = false;
            borderItemData10.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData10.ColorSave");
            borderItemData10.Size = 1;
            borderItemData10.Style = "solid";
            borderData2.Top = borderItemData10;
            strBorder4.Data = borderData2;
            strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBorder4.Location = new System.Drawing.Point(270, 86);
            strBorder4.Name = "strBorder4";
            strBorder4.Size = new System.Drawing.Size(242, 19);
            strBorder4.TabIndex = 65;
            // fontPreview1
            fontPreview1.Caption = "";
            fontPreview1.ColorOnly = false;
            fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            fontPreview1.Data = (DataObjects.FontData)resources.GetObject("fontPreview1.Data");
            fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.Font;
            fontPreview1.Location = new System.Drawing.Point(16, 34);
            fontPreview1.Name = "fontPreview1";
            fontPreview1.PixelOnly = false;
            fontPreview1.ShowColor = true;
            fontPreview1.ShowHeightSize = true;
            fontPreview1.ShowLineHeight = true;
            fontPreview1.Size = new System.Drawing.Size(221, 20);
            fontPreview1.TabIndex = 63;
            // strDistances1
            strDistances1.Caption = "";
            strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData2.Active = false;
            paddingData2.all = 0;
            paddingData2.bottom = 0;
            paddingData2.EditMode = "edit";
            paddingData2.horizontal = 0;
            paddingData2.left = 0;
            paddingData2.right = 0;
            paddingData2.top = 0;
            paddingData2.type = "inherit";
            paddingData2.unit = "px";
            paddingData2.vertical = 0;
            strDistances1.Data = paddingData2;
            strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strDistances1.Location = new System.Drawing.Point(16, 8);
            strDistances1.MarginMode = false;
            strDistances1.Name = "strDistances1";
            strDistances1.Size = new System.Drawing.Size(221, 22);
            strDistances1.TabIndex = 62;
            strDistances1.TooltipText = "";
            // strRadius1
            strRadius1.Caption = "";
            strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            strRadius1.Data = radiusData3;
            strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strRadius1.Location = new System.Drawing.Point(16, 111);
            strRadius1.Name = "strRadius1";
            strRadius1.Size = new System.Drawing.Size(221, 20);
            strRadius1.TabIndex = 60;
            strRadius1.TooltipText = "";
            // strBackground1
            strBackground1.Caption = "";
            strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            strBackground1.Data = (DataObjects.BackgroundData)resources.GetObject("strBackground1.Data");
            strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBackground1.ImageFile = "___working___.png";
            strBackground1.Location = new System.Drawing.Point(16, 60);
            strBackground1.Name = "strBackground1";
            strBackground1.PreFix = "";
            strBackground1.Size = new System.Drawing.Size(221, 20);
            strBackground1.TabIndex = 58;
            // strShadow1
            strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            strShadow1.Data = (DataObjects.ShadowData)resources.GetObject("strShadow1.Data");
            strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strShadow1.Location = new System.Drawing.Point(16, 137);
            strShadow1.Name = "strShadow1";
            strShadow1.Size = new System.Drawing.Size(221, 20);
            strShadow1.TabIndex = 61;
            strShadow1.TooltipText = "";
            // strBorder1
            strBorder1.Caption = "";
            strBorder1.ColorOnly = false;
            strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData3.Active = false;
            borderItemData11.Color = (DataObjects.ColorData)resources.GetObject("borderItemData11.Color");
            borderItemData11.ColorInherit = false;
            borderItemData11.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData11.ColorSave");
            borderItemData11.Size = 1;
            borderItemData11.Style = "solid";
            borderData3.All = borderItemData11;
            borderItemData12.Color = (DataObjects.ColorData)resources.GetObject("borderItemData12.Color");
            borderItemData12.ColorInherit = false;
            borderItemData12.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData12.ColorSave");
            borderItemData12.Size = 1;
            borderItemData12.Style = "solid";
            borderData3.Bottom = borderItemData12;
            borderData3.ColorInherit = false;
            borderData3.LastMultiTab = 0;
            borderItemData13.Color = (DataObjects.ColorData)resources.GetObject("borderItemData13.Color");
            borderItemData13.ColorInherit = false;
            borderItemData13.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData13.ColorSave");
            borderItemData13.Size = 1;
            borderItemData13.Style = "solid";
            borderData3.Left = borderItemData13;
            borderData3.Mode = 0;
            borderItemData14.Color = (DataObjects.ColorData)resources.GetObject("borderItemData14.Color");
            borderItemData14.ColorInherit = false;
            borderItemData14.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData14.ColorSave");
            borderItemData14.Size = 1;
            borderItemData14.Style = "solid";
            borderData3.Right = borderItemData14;
            borderData3.SpecialGradient = "";
            borderData3.SpecialMode = 0;
            borderData3.SpecialWidth = 3;
            borderItemData15.Color = (DataObjects.ColorData)resources.GetObject("borderItemData15.Color");
            borderItemData15.ColorInherit = false;
            borderItemData15.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData15.ColorSave");
            borderItemData15.Size = 1;
            borderItemData15.Style = "solid";
            borderData3.Top = borderItemData15;
            strBorder1.Data = borderData3;
            strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBorder1.Location = new System.Drawing.Point(16, 86);
            strBorder1.Name = "strBorder1";
            strBorder1.Size = new System.Drawing.Size(221, 19);
            strBorder1.TabIndex = 59;
            // tabPage4
            tabPage4.BackColor = System.Drawing.Color.White;
            tabPage4.Controls.Add(label6);
            tabPage4.Controls.Add(panel4);
            tabPage4.Controls.Add(comboBox2);
            tabPage4.Controls.Add(fontPreview3);
            tabPage4.Controls.Add(panel3);
            tabPage4.Controls.Add(panel2);
            tabPage4.Controls.Add(label1);
            tabPage4.Controls.Add(comboBox3);
            tabPage4.Controls.Add(checkBox2);
            tabPage4.Controls.Add(strDistances3);
            tabPage4.Controls.Add(strRadius3);
            tabPage4.Controls.Add(strBackground3);
            tabPage4.Controls.Add(strShadow3);
            tabPage4.Controls.Add(strBorder3);
            tabPage4.Controls.Add(cursorSelector1);
            tabPage4.Location = new System.Drawing.Point(4, 23);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(740, 180);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "tabPage4";
            // label6
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(573, 16);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(35, 14);
            label6.TabIndex = 79;
            label6.Text = "label6";
            // panel4
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(label5);
            panel4.Enabled = false;
            panel4.Location = new System.Drawing.Point(181, 81);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(365, 27);
            panel4.TabIndex = 77;
            // panel5
            panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Cursor = System.Windows.Forms.Cursors.Hand;
            panel5.Location = new System.Drawing.Point(171, 1);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(24, 24);
            panel5.TabIndex = 80;
            panel5.Paint += new System.Windows.Forms.PaintEventHandler(panel5_Paint);
            // label5
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(7, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(35, 14);
            label5.TabIndex = 75;
            label5.Text = "label5";
            // comboBox2
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(580, 142);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(168, 22);
            comboBox2.TabIndex = 68;
            comboBox2.Visible = false;
            comboBox2.SelectedIndexChanged += new System.EventHandler(comboBox2_SelectedIndexChanged);
            // fontPreview3
            fontPreview3.Caption = "";
            fontPreview3.ColorOnly = false;
            fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            fontPreview3.Data = (DataObjects.FontData)resources.GetObject("fontPreview3.Data");
            fontPreview3.Enabled = false;
            fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            fontPreview3.FontIcon = TelveTia.FontPreview.FontIcons.Font;
            fontPreview3.Location = new System.Drawing.Point(17, 13);
            fontPreview3.Name = "fontPreview3";
            fontPreview3.PixelOnly = false;
            fontPreview3.ShowColor = true;
            fontPreview3.ShowHeightSize = true;
            fontPreview3.ShowLineHeight = true;
            fontPreview3.Size = new System.Drawing.Size(171, 20);
            fontPreview3.TabIndex = 76;
            // panel3
            panel3.Controls.Add(label4);
            panel3.Controls.Add(textBox1);
            panel3.Enabled = false;
            panel3.Location = new System.Drawing.Point(181, 114);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(365, 27);
            panel3.TabIndex = 75;
            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 14);
            label4.TabIndex = 75;
            label4.Text = "label4";
            // textBox1
            textBox1.Location = new System.Drawing.Point(171, 3);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(168, 20);
            textBox1.TabIndex = 74;
            textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
            // panel2
            panel2.Controls.Add(glyphButton1);
            panel2.Controls.Add(label2);
            panel2.Enabled = false;
            panel2.Location = new System.Drawing.Point(181, 51);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(365, 28);
            panel2.TabIndex = 73;
            // glyphButton1
            glyphButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            glyphButton1.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.ShowSelector;
            glyphButton1.GlyphCat = "all";
            glyphButton1.GlyphName = "fa-search";
            glyphData1.Cat = "";
            glyphData1.Code = "";
            glyphData1.Name = "";
            glyphButton1.GlyphObject = glyphData1;
            glyphButton1.Location = new System.Drawing.Point(171, 1);
            messageData1.Cancel = "Cancel";
            messageData1.CatAll = "All";
            messageData1.CatDirections = "Directions";
            messageData1.CatFile = "File";
            messageData1.CatGender = "Gender";
            messageData1.CatSearch = "Search";
            messageData1.CatTransport = "Transport";
            messageData1.OK = "Ok";
            messageData1.SelectHeader = "Font Awesome Selector";
            glyphButton1.Messages = messageData1;
            glyphButton1.Name = "glyphButton1";
            glyphButton1.Size = new System.Drawing.Size(23, 23);
            glyphButton1.TabIndex = 78;
            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 5);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 14);
            label2.TabIndex = 72;
            label2.Text = "label2";
            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(188, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 14);
            label1.TabIndex = 71;
            label1.Text = "label1";
            // comboBox3
            comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new System.Drawing.Point(352, 13);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(168, 22);
            comboBox3.TabIndex = 70;
            comboBox3.SelectedIndexChanged += new System.EventHandler(comboBox3_SelectedIndexChanged);
            // checkBox2
            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(580, 120);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(80, 18);
            checkBox2.TabIndex = 69;
            checkBox2.Text = "checkBox2";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.Visible = false;
            checkBox2.CheckedChanged += new System.EventHandler(checkBox2_CheckedChanged);
            // strDistances3
            strDistances3.Caption = "";
            strDistances3.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData3.Active = false;
            paddingData3.all = 0;
            paddingData3.bottom = 0;
            paddingData3.EditMode = "edit";
            paddingData3.horizontal = 0;
            paddingData3.left = 0;
            paddingData3.right = 0;
            paddingData3.top = 0;
            paddingData3.type = "inherit";
            paddingData3.unit = "px";
            paddingData3.vertical = 0;
            strDistances3.Data = paddingData3;
            strDistances3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strDistances3.Location = new System.Drawing.Point(17, 142);
            strDistances3.MarginMode = false;
            strDistances3.Name = "strDistances3";
            strDistances3.Size = new System.Drawing.Size(150, 22);
            strDistances3.TabIndex = 67;
            strDistances3.TooltipText = "";
            // strRadius3
            strRadius3.Caption = "";
            strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData4.Active = false;
            radiusData4.BottomLeft = 0;
            radiusData4.BottomRight = 0;
            radiusData4.EditMode = "edit";
            radiusData4.Mode = 0;
            radiusData4.TopLeft = 0;
            radiusData4.TopRight = 0;
            strRadius3.Data = radiusData4;
            strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strRadius3.Location = new System.Drawing.Point(17, 90);
            strRadius3.Name = "strRadius3";
            strRadius3.Size = new System.Drawing.Size(143, 20);
            strRadius3.TabIndex = 65;
            strRadius3.TooltipText = "";
            // strBackground3
            strBackground3.Caption = "";
            strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            strBackground3.Data = (DataObjects.BackgroundData)resources.GetObject("strBackground3.Data");
            strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBackground3.ImageFile = "___working___.png";
            strBackground3.Location = new System.Drawing.Point(17, 39);
            strBackground3.Name = "strBackground3";
            strBackground3.PreFix = "";
            strBackground3.Size = new System.Drawing.Size(143, 20);
            strBackground3.TabIndex = 63;
            // strShadow3
            strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            strShadow3.Data = (DataObjects.ShadowData)resources.GetObject("strShadow3.Data");
            strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strShadow3.Location = new System.Drawing.Point(17, 116);
            strShadow3.Name = "strShadow3";
            strShadow3.Size = new System.Drawing.Size(143, 20);
            strShadow3.TabIndex = 66;
            strShadow3.TooltipText = "";
            // strBorder3
            strBorder3.Caption = "";
            strBorder3.ColorOnly = false;
            strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData4.Active = false;
            borderItemData16.Color = (DataObjects.ColorData)resources.GetObject("borderItemData16.Color");
            borderItemData16.ColorInherit = false;
            borderItemData16.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData16.ColorSave");
            borderItemData16.Size = 1;
            borderItemData16.Style = "solid";
            borderData4.All = borderItemData16;
            borderItemData17.Color = (DataObjects.ColorData)resources.GetObject("borderItemData17.Color");
            borderItemData17.ColorInherit = false;
            borderItemData17.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData17.ColorSave");
            borderItemData17.Size = 1;
            borderItemData17.Style = "solid";
            borderData4.Bottom = borderItemData17;
            borderData4.ColorInherit = false;
            borderData4.LastMultiTab = 0;
            borderItemData18.Color = (DataObjects.ColorData)resources.GetObject("borderItemData18.Color");
            borderItemData18.ColorInherit = false;
            borderItemData18.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData18.ColorSave");
            borderItemData18.Size = 1;
            borderItemData18.Style = "solid";
            borderData4.Left = borderItemData18;
            borderData4.Mode = 0;
            borderItemData19.Color = (DataObjects.ColorData)resources.GetObject("borderItemData19.Color");
            borderItemData19.ColorInherit = false;
            borderItemData19.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData19.ColorSave");
            borderItemData19.Size = 1;
            borderItemData19.Style = "solid";
            borderData4.Right = borderItemData19;
            borderData4.SpecialGradient = "";
            borderData4.SpecialMode = 0;
            borderData4.SpecialWidth = 3;
            borderItemData20.Color = (DataObjects.ColorData)resources.GetObject("borderItemData20.Color");
            borderItemData20.ColorInherit = false;
            borderItemData20.ColorSave = (DataObjects.ColorData)resources.GetObject("borderItemData20.ColorSave");
            borderItemData20.Size = 1;
            borderItemData20.Style = "solid";
            borderData4.Top = borderItemData20;
            strBorder3.Data = borderData4;
            strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            strBorder3.Location = new System.Drawing.Point(17, 65);
            strBorder3.Name = "strBorder3";
            strBorder3.Size = new System.Drawing.Size(143, 19);
            strBorder3.TabIndex = 64;
            // cursorSelector1
            cursorSelector1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cursorSelector1.Location = new System.Drawing.Point(526, 7);
            cursorSelector1.Name = "cursorSelector1";
            cursorSelector1.Size = new System.Drawing.Size(41, 35);
            cursorSelector1.TabIndex = 78;
            // tabPage3
            tabPage3.BackColor = System.Drawing.Color.White;
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(comboBox4);
            tabPage3.Location = new System.Drawing.Point(4, 23);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(740, 180);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "tabPage3";
            // label8
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(18, 26);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 14);
            label8.TabIndex = 38;
            label8.Text = "label8";
            // comboBox4
            comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Location = new System.Drawing.Point(138, 23);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(176, 22);
            comboBox4.TabIndex = 37;
            comboBox4.SelectedIndexChanged += new System.EventHandler(comboBox4_SelectedIndexChanged);
            // toolStripButton4
            toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = VisualTemplateDesigner.Properties.Resources.Question3;
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(23, 22);
            toolStripButton4.Text = "toolStripButton4";
            toolStripButton4.Visible = false;
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
            // StdSearch
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(panel1);
            this.Controls.Add(toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "StdSearch";
            this.Size = new System.Drawing.Size(752, 241);
            Load += new System.EventHandler(FennevelEdit_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The Apply button. It is enabled only while UpdateButtons finds a difference from the
        /// baseline.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// The Cancel button. It follows the same enabled state as Apply.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Three switches whose indexes 0, 1 and 2 map to left, center and right.
        /// </summary>
        private TelveTia.strSwitches strSwitches1;
        private System.Windows.Forms.ImageList imageList1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private TelveTia.strRadius strRadius2;
        private TelveTia.strShadow strShadow2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strBorder strBorder2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Wrapper mode list, filled during load with three items.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private TelveTia.strDistances strDistances2;
        private System.Windows.Forms.CheckBox checkBox1;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strBorder strBorder1;
        private System.Windows.Forms.TabPage tabPage4;
        private TelveTia.strDistances strDistances3;
        private TelveTia.strRadius strRadius3;
        private TelveTia.strBackground strBackground3;
        private TelveTia.strShadow strShadow3;
        private TelveTia.strBorder strBorder3;
        /// <summary>
        /// Glyph list, filled from the icon file. The designer hides it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.FontPreview fontPreview2;
        private TelveTia.strRadius strRadius4;
        private TelveTia.strBackground strBackground4;
        private TelveTia.strShadow strShadow4;
        private TelveTia.strBorder strBorder4;
        /// <summary>
        /// Hidden by the designer. LoadControls still sets it from SubmitIcon.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// Icon mode list. Its index decides which of panel2, panel4 and panel3 PanelSelect
        /// enables.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox3;
        /// <summary>
        /// Holds the glyph button. It is enabled only in glyph mode.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TelveTia.FontPreview fontPreview3;
        /// <summary>
        /// Holds the icon text box. It is enabled only in text mode.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Holds the image label and preview. It is enabled only in image mode.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private AwesomeSelector.GlyphButton glyphButton1;
        private System.Windows.Forms.CheckBox checkBox3;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        /// <summary>
        /// Drop-down that opens contextMenuStrip1 with the preset Save and Load items.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Visibility list with five items. Its indexes map to the codes written in
        /// comboBox4_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox4;
        private VisualTemplateDesigner.Components.CursorSelector cursorSelector1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Shows the submit image. Clicking it opens the image browser.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Help button, right-aligned. It becomes visible only when the help file exists at load.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
    }
}
