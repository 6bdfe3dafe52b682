/*
 * Edits the style of an H2 heading: background, border, shadow, radius, font, margin, padding,
 * alignment and user CSS. On load the form clones Props into a working copy, fills the editor
 * controls from it and only then subscribes to their change events. Each handler writes one field
 * of the working copy and calls SendEvent, which raises H2Changed with a fresh clone so
 * subscribers can preview edits live. Cancel rebuilds the working copy from Props and sends it
 * again, and OK only closes the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using VisualTemplateDesigner.Components;
using Utilities;
using DataObjects;
using LangCtrl;

namespace VisualTemplateDesigner.GlobalDialogs
{
    public partial class EditH2 : Form
    {
        /// <summary>
        /// Values given by the caller; edits never write into this object, which is cloned into the
        /// working copy on load and on cancel.
        /// </summary>
        ParagraphData.H2 _props = new ParagraphData.H2();
        /// <summary>
        /// Prefix for the background control's image file; Load appends "h2" to it.
        /// </summary>
        string _bar = "";
        /// <summary>
        /// Working copy that every control handler edits; replaced by a clone of _props on load and
        /// on cancel.
        /// </summary>
        ParagraphData.H2 _workData = new ParagraphData.H2();
        /// <summary>
        /// Starts true so SendEvent stays silent while Load fills the controls; cleared as the last
        /// step of Load.
        /// </summary>
        bool HideSend = true;
        /// <summary>
        /// The help button is only made visible when this file exists.
        /// </summary>
        private string helpFile = Language.LanguagePath + "\\help\\VTDHelp.chm";
        private string helpID = "";

        /// <summary>
        /// The one open CSS editor, or null when none is open; css_FormClosed resets it.
        /// </summary>
        CssEditor css = null;

        public EditH2()
        {
            InitializeComponent();
        }

        public delegate void H2ChangedHandler(object sender, ParagraphData.H2 e);
        private event H2ChangedHandler h2Changed;
        /// <summary>
        /// Subscribers get a clone of the working data on each change, not the working object
        /// itself.
        /// </summary>
        public event H2ChangedHandler H2Changed
        {
            add { h2Changed += value; }
            remove { h2Changed -= value; }
        }
        #region Properties

        /// <summary>
        /// Load clones this once, so a later assignment only matters when Cancel is clicked.
        /// </summary>
        public ParagraphData.H2 Props
        {
            get { return _props; }
            set
            {
                _props = value;
            }
        }
        
        public string Bar
        {
            get { return _bar; }
            set { _bar = value; }
        }
        #endregion

        /// <summary>
        /// Order matters: the clone comes before LoadControls, and LoadControls comes before the
        /// event subscriptions, so change events raised while the controls are filled reach no
        /// handler.
        /// </summary>
        private void EditAdvanded_Load(object sender, EventArgs e)
        {
            if (File.Exists(helpFile))
                toolStripButton9.Visible = true;

            LangCtrl.LangCtrl lh = new LangCtrl.LangCtrl(Language.HelpIndex);
            helpID = lh.GetMessage("h2-editor");

            if (ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton4.Text = Language.GetComText("_css_editor");
                toolStripButton9.Text = Language.GetComText("_help");
            }
            else
            {
                toolStripButton4.Text = "";
                toolStripButton9.Text = "";
            }

            _workData  = _props.Clone();
            Location = Utils.WinEnsureVisible(Location, Size);
            Text = Language.GetComText("_h2");
            button1.Text = Language.GetComText("_ok");
            button2.Text = Language.GetComText("_cancel");
            LoadControls();
            // For example, a Bar of "x_" gives the image file name "x_h2".
            strBackground1.ImageFile = _bar + "h2";
            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
            strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strDistances1.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
            strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
            // strDistances1 edits the margin (its handler stores Margin), while strDistances2
            // edits Padding.
            strDistances1.MarginMode = true;
            fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            strSwitches1.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches1_SelectIndexChanged);

            HideSend = false;
        }

        /// <summary>
        /// Indexes 0, 1 and 2 map to left, center and right; any other index leaves Align unchanged
        /// but still sends an event.
        /// </summary>
        private void strSwitches1_SelectIndexChanged(object sender, TelveTia.IntChangedArgs e)
        {
            if (e.Value == 0) _workData.Align = "left";
            if (e.Value == 1) _workData.Align = "center";
            if (e.Value == 2) _workData.Align = "right";
            SendEvent();
        }

        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _workData.TitleFont = e;
            SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, PaddingData e)
        {
            _workData.Padding = e;
            SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, PaddingData e)
        {
            _workData.Margin = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, RadiusData e)
        {
            _workData.Radius = e;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            _workData.Shadow = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _workData.Border = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _workData.Background = e;
            SendEvent();
        }

        private void LoadControls()
        {
            strBackground1.Data = _workData.Background;
            strBorder1.Data = _workData.Border;
            strShadow1.Data = _workData.Shadow;
            strRadius1.Data = _workData.Radius;
            fontPreview1.Data = _workData.TitleFont;
            strDistances1.Data = _workData.Margin;
            strDistances2.Data = _workData.Padding;
            // An Align other than these three values leaves the switch at its current index.
            if (_workData.Align == "left") strSwitches1.SelectedIndex = 0;
            if (_workData.Align == "center") strSwitches1.SelectedIndex = 1;
            if (_workData.Align == "right") strSwitches1.SelectedIndex = 2;
        }

        /// <summary>
        /// Nothing is sent during load or when there are no subscribers; cloning keeps subscribers
        /// from changing _workData.
        /// </summary>
        private void SendEvent()
        {
            if (HideSend)
                return;

            if (h2Changed != null)
            {
                h2Changed(this, _workData.Clone());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reverts all edits and sends the original values; the controls are not reloaded, so they
        /// keep showing the edited values.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _workData = _props.Clone();
            SendEvent();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Opens the table of contents first, then jumps to the topic ID read from the
            // "h2-editor" help index entry.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");            
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }

        private void css_CssDataChange(object sender, string e)
        {
            // The editor that raised the event gets the rebuilt stylesheet below.
            CssEditor editor = (CssEditor)sender;
            // Stores the new user CSS and notifies subscribers before the base stylesheet is
            // reread.
            _workData.UserCss = e;
            SendEvent();
            string mCss = Settings.MyHtmlPath + "\\assets\\style-columns.css";
            string nCss = File.ReadAllText(mCss);
            // The MQ stylesheet is optional and is appended after the column stylesheet only when
            // it exists.
            if (File.Exists(Settings.MyHtmlPath + "\\assets\\MQ-style-columns.css"))
            {
				nCss += File.ReadAllText(Settings.MyHtmlPath + "\\assets\\MQ-style-columns.css");
			}
            editor.CompiledCss = nCss;
        }

        /// <summary>
        /// Allows one editor at a time; a later click only restores it if it is minimized.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (css == null)
            {
                css = new CssEditor();
                string mCss = Settings.MyHtmlPath + "\\assets\\style-columns.css";
                string nCss = File.ReadAllText(mCss);
                if (File.Exists(Settings.MyHtmlPath + "\\assets\\MQ-style-columns.css"))
                {
					nCss += File.ReadAllText(Settings.MyHtmlPath + "\\assets\\MQ-style-columns.css");
				}
                // Removing the handler before adding it keeps it from being attached twice.
                css.FormClosed -= css_FormClosed;
                css.FormClosed += css_FormClosed;
                css.CompiledCss = nCss;
                css.UserCss = _workData.UserCss;
                // The same remove-then-add pattern ensures each CSS change is handled once.
                css.CssDataChange -= new CssEditor.CssChangedHandler(css_CssDataChange);
                css.CssDataChange += new CssEditor.CssChangedHandler(css_CssDataChange);
                css.Show(this);
            }
            else
            {
                if (css.WindowState == FormWindowState.Minimized)
                {
                    css.WindowState = FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// Clearing the field lets the next button click create a new editor.
        /// </summary>
        private void css_FormClosed(object sender, FormClosedEventArgs e)
        {
            css = null;
        }
    }
}
