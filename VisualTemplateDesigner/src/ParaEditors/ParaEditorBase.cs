using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;
using TelveTia;
using Utilities;
using VisualTemplateDesigner.Components;
using VisualTemplateDesigner.GlobalDialogs;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Frame of the paragraph editors that ParaModuls opens by tag (TextEditor, FooterHr, Teaser,
    /// Tabs, ...). It runs the cycle each of the other editors (Wells, TextTags) carries: the
    /// project's data file (or the defaults) is loaded and kept as a snapshot, the preview is
    /// filled once after Load, every change goes out as "cssupdate", and Save and Cancel are
    /// enabled while the data differs from the snapshot. A control of the editor whose Tag holds a
    /// property path of the data ("HrBg", "Teaser{0}.ColBorder") shows that property and writes
    /// it back; {0}, {1}... are taken from Sel, the part of the data the editor shows. The data
    /// classes share no base type, but each has FillData(string), Clone(), IsEqual(object) and
    /// UpdateHtml, which are called by name.
    /// </summary>
    public class ParaEditorBase<T> : UserControl where T : class, new()
    {
        protected T _myWork = new T();
        protected T _inComing = new T();
        protected object[] Sel = new object[0];
        /// <summary>
        /// True until the first timer tick has filled the preview; nothing is sent before.
        /// </summary>
        protected bool Loading = true;
        private bool filling = false;
        private object _props = new object();
        private string _header = "";
        private string myDataFile, mode, container, helpKey, helpID = "";
        private string helpFile = Language.LanguagePath + "\\help\\VTDHelp.chm";

        protected ToolStrip toolStrip1 = new ToolStrip();
        protected ToolStripDropDownButton toolStripButton3 = new ToolStripDropDownButton();
        protected ToolStripMenuItem saveToolStripMenuItem = new ToolStripMenuItem();
        protected ToolStripMenuItem loadToolStripMenuItem = new ToolStripMenuItem();
        protected ToolStripButton toolStripButton1 = new ToolStripButton();
        protected ToolStripButton toolStripButton2 = new ToolStripButton();
        protected ToolStripLabel toolStripLabel1 = new ToolStripLabel();
        protected ToolStripButton toolStripButton9 = new ToolStripButton();
        protected FlowLayoutPanel panel1 = new FlowLayoutPanel();
        private Timer timer1 = new Timer();

        /// <param name="dataFile">file name in the project's paragraph data</param>
        /// <param name="mode">paragraph name the preview knows ("FooterHr")</param>
        /// <param name="container">bar the paragraph is shown in</param>
        /// <param name="helpKey">key of the editor in the help index</param>
        protected ParaEditorBase(string dataFile, string mode, string container, string helpKey)
        {
            myDataFile = Settings.MyProjectParaData + dataFile;
            this.mode = mode;
            this.container = container;
            this.helpKey = helpKey;

            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.ShowDropDownArrow = false;
            toolStripButton3.DropDownItems.AddRange(new ToolStripItem[] { saveToolStripMenuItem, loadToolStripMenuItem });
            saveToolStripMenuItem.Click += new EventHandler(saveToolStripMenuItem_Click);
            loadToolStripMenuItem.Click += new EventHandler(loadToolStripMenuItem_Click);
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Enabled = false;
            toolStripButton1.Image = global::VisualTemplateDesigner.Properties.Resources.Ok1;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Enabled = false;
            toolStripButton2.Image = global::VisualTemplateDesigner.Properties.Resources.Cancel1;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            toolStripButton9.Alignment = ToolStripItemAlignment.Right;
            toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton9.Image = global::VisualTemplateDesigner.Properties.Resources.Question2;
            toolStripButton9.Visible = false;
            toolStripButton9.Click += new EventHandler(toolStripButton9_Click);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton3, new ToolStripSeparator(), toolStripButton1, toolStripButton2, toolStripLabel1, toolStripButton9 });

            panel1.Dock = DockStyle.Fill;
            panel1.AutoScroll = true;
            panel1.FlowDirection = FlowDirection.TopDown;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Name = "panel1";
            timer1.Tick += new EventHandler(timer1_Tick);

            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("Arial", 8.25F);
            Load += new EventHandler(ParaEditor_Load);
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

        private void ParaEditor_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;
            if (File.Exists(helpFile)) toolStripButton9.Visible = true;
            helpID = new LangCtrl.LangCtrl(Language.HelpIndex).GetMessage(helpKey);
            bool tips = ProgramSettings.Setup.ShowTooltips;
            toolStripButton1.Text = tips ? Language.GetComText("_save") : "";
            toolStripButton2.Text = tips ? Language.GetComText("_cancel") : "";
            toolStripButton3.Text = tips ? Language.GetComText("_presets") : "";
            toolStripButton9.Text = tips ? Language.GetComText("_help") : "";
            loadToolStripMenuItem.Text = Language.GetComText("_load");
            saveToolStripMenuItem.Text = Language.GetComText("_save");

            // Texts and captions given as language keys ("_fhr_height") are looked up in the
            // paragraph texts.
            foreach (Control c in All(panel1))
            {
                if ((c is Label || c is CheckBox) && c.Text.StartsWith("_")) c.Text = Language.GetParaText(c.Text);
                if (c is ComboBox)
                    for (int i = 0; i < ((ComboBox)c).Items.Count; i++)
                        if (((string)((ComboBox)c).Items[i]).StartsWith("_")) ((ComboBox)c).Items[i] = Language.GetParaText((string)((ComboBox)c).Items[i]);
                PropertyInfo cap = c.GetType().GetProperty("Caption", typeof(string));
                if (cap != null && ((string)cap.GetValue(c, null)).StartsWith("_"))
                    cap.SetValue(c, Language.GetParaText((string)cap.GetValue(c, null)), null);
            }

            // Without a saved data file the editor starts from the defaults of the data class.
            if (File.Exists(myDataFile)) _myWork = ((dynamic)_myWork).FillData(myDataFile);
            _inComing = ((dynamic)_myWork).Clone();

            LoadControls();
            Application.DoEvents();
            this.Invalidated += new InvalidateEventHandler(ParaEditor_Invalidated);
            // The change handlers are attached after the controls show the data.
            foreach (Control c in Bound()) Attach(c);
            timer1.Enabled = true;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        private IEnumerable<Control> Bound()
        {
            foreach (Control c in All(panel1))
                if (c.Tag is string && (string)c.Tag != "") yield return c;
        }

        /// <summary>
        /// The property a control's Tag names, with the object that holds it; null when the data
        /// has no such property (the control is then disabled).
        /// </summary>
        private PropertyInfo Resolve(Control c, out object owner)
        {
            owner = _myWork;
            PropertyInfo p = null;
            foreach (string part in string.Format((string)c.Tag, Sel).Split('.'))
            {
                if (p != null) owner = p.GetValue(owner, null);
                p = owner.GetType().GetProperty(part);
                if (p == null) return null;
            }
            return p;
        }

        /// <summary>
        /// Shows the data in every bound control (with partsOnly, in those whose Tag holds {0},
        /// {1}...). The controls' change events are kept from writing back while it runs.
        /// </summary>
        protected void LoadControls(bool partsOnly = false)
        {
            filling = true;
            foreach (Control c in Bound())
            {
                if (partsOnly && !((string)c.Tag).Contains("{")) continue;
                object owner;
                PropertyInfo p = Resolve(c, out owner);
                c.Enabled = p != null;
                if (p == null) continue;
                object v = p.GetValue(owner, null);
                if (c is CheckBox) ((CheckBox)c).Checked = (bool)v;
                else if (c is ComboBox) ((ComboBox)c).SelectedIndex = v is int ? (int)v : ((ComboBox)c).Items.IndexOf(v);
                else if (c is TextBox) c.Text = (string)v;
                else if (c is PopupControl) ((PopupControl)c).Value = (int)v;
                else if (c is strColorCtrl && v is string) ((strColorCtrl)c).CssColor = (string)v;
                else if (c is strColorCtrl) ((strColorCtrl)c).ColorData = (ColorData)v;
                else if (c is strBackground) ((strBackground)c).Data = (BackgroundData)v;
                else if (c is strBorder) ((strBorder)c).Data = (BorderData)v;
                else if (c is strRadius) ((strRadius)c).Data = (RadiusData)v;
                else if (c is strShadow) ((strShadow)c).Data = (ShadowData)v;
                else if (c is strDistances) ((strDistances)c).Data = (PaddingData)v;
                else if (c is FontPreview) ((FontPreview)c).Data = (FontData)v;
            }
            filling = false;
        }

        /// <summary>
        /// Shows another part of the data (another state, bar or teaser) in the controls whose
        /// Tag paths hold {0}, {1}...
        /// </summary>
        protected void ShowPart(params object[] sel)
        {
            Sel = sel;
            if (!filling && Created) LoadControls(true);
        }

        private void Attach(Control c)
        {
            if (c is CheckBox) ((CheckBox)c).CheckedChanged += (s, e) => Put(c, ((CheckBox)c).Checked);
            else if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += (s, e) => Put(c, ((ComboBox)c).SelectedIndex);
            else if (c is TextBox) c.TextChanged += (s, e) => Put(c, c.Text);
            else if (c is PopupControl) ((PopupControl)c).PopUpChanged += (s, e) => Put(c, e.Value);
            else if (c is strColorCtrl) ((strColorCtrl)c).ColorChange += (s, e) => Put(c, e);
            else if (c is strBackground) ((strBackground)c).BackgroundChanged += (s, e) => Put(c, e);
            else if (c is strBorder) ((strBorder)c).BorderDataChanged += (s, e) => Put(c, e);
            else if (c is strRadius) ((strRadius)c).RadiusDataChanged += (s, e) => Put(c, e);
            else if (c is strShadow) ((strShadow)c).ShadowChanged += (s, e) => Put(c, e);
            else if (c is strDistances) ((strDistances)c).PaddingChanged += (s, e) => Put(c, e);
            else if (c is FontPreview) ((FontPreview)c).FontDataChanged += (s, e) => Put(c, e);
        }

        /// <summary>
        /// Writes a control's new value into the data and sends it on.
        /// </summary>
        private void Put(Control c, object v)
        {
            if (filling) return;
            object owner;
            PropertyInfo p = Resolve(c, out owner);
            if (p == null) return;
            // A list of values (left, right...) is stored as the chosen text, a list of modes as
            // its index.
            if (c is ComboBox && p.PropertyType == typeof(string)) v = ((ComboBox)c).SelectedItem;
            if (v is StrColorPicker.ColorChangedArgs)
                v = p.PropertyType == typeof(string) ? (object)((StrColorPicker.ColorChangedArgs)v).CssColor : ((StrColorPicker.ColorChangedArgs)v).ColorData;
            p.SetValue(owner, v, null);
            SendEvent();
        }

        /// <summary>
        /// Runs between clearing the command buffer and queueing this paragraph's update, for
        /// commands that must go out in the same batch.
        /// </summary>
        protected virtual void BeforeSend()
        {
        }

        /// <summary>
        /// Sends the working data to the preview and enables Save and Cancel while it differs
        /// from the snapshot.
        /// </summary>
        protected void SendEvent()
        {
            if (Loading) return;
            Instances.MustSave = true;
            Instances.PHP_Procedure.CmdBufferClear();
            BeforeSend();
            ParagraphFunctions.SendFillNew(container, mode, _myWork, "cssupdate");
            Instances.PHP_Procedure.CmdBufferExec();
            ((dynamic)_myWork).UpdateHtml = false;

            bool changed = !((dynamic)_myWork).IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            Instances.MustSave = changed;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Utils.SavePhpSerialized(_myWork, myDataFile);
            // The snapshot is read back from the file: some data classes' Clone shares nested
            // styles, which the controls go on editing in place.
            _inComing = ((dynamic)_myWork).FillData(myDataFile);
        }

        /// <summary>
        /// Cancel reloads the last saved file (the snapshot while none exists) and sends it once.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Loading = true;
            if (File.Exists(myDataFile)) _myWork = ((dynamic)_myWork).FillData(myDataFile);
            else _myWork = ((dynamic)_inComing).Clone();
            LoadControls();
            Loading = false;
            SendEvent();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.MustSave = false;
        }

        /// <summary>
        /// The host asks for Ok or Cancel through the UpdateInfo in Tag and then invalidates the
        /// editor.
        /// </summary>
        private void ParaEditor_Invalidated(object sender, InvalidateEventArgs e)
        {
            Structures.UpdateInfo infos = (Structures.UpdateInfo)this.Tag;
            if (infos.Ok)
            {
                toolStripButton1.PerformClick();
                infos.Ok = false;
            }
            if (infos.Cancel)
            {
                toolStripButton2.PerformClick();
                infos.Cancel = false;
            }
        }

        /// <summary>
        /// One shot after Load: fills the preview with this paragraph and empties the other bars
        /// (a footer paragraph shows the footer info in the content bar).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Instances.PHP_Procedure.CmdBufferClear();
            ParagraphFunctions.SendFill(container, mode, _myWork, "fill");
            if (container != "contentbar.tcs") ParagraphFunctions.SendFill("contentbar.tcs", "FooterInfo", new object(), "fill");
            ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
            Instances.PHP_Procedure.CmdBufferExec();
            Loading = false;
            Instances.ModulIsLoaded = true;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModulSaver dlg = new ModulSaver();
            dlg.Hash = mode;
            dlg.Data = _myWork;
            dlg.Cat = "Paragraphs";
            dlg.Modul = this.Name;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Takes the preset the selector wrote to the temp presets data.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            _myWork = ((dynamic)new T()).FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");
            Functions.CopyPresetImages(newHash);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModulPresetSelector dlg = new ModulPresetSelector();
            dlg.Category = "Paragraphs";
            dlg.Modul = this.Name;
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                Loading = true;
                CorrectHash(this.Name);
                LoadControls();
                Loading = false;
                SendEvent();
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }
    }
}
