/*
 * Declares the menus, toolbars, panels, trees, timers, background workers and dialogs of the main
 * designer window as fields of the partial Form1 class, and releases them when the form is
 * disposed. Each field here is only a declaration and stays null until something assigns it, so
 * code that reads these fields must run after they are created. Dispose first frees the components
 * container and then hands off to the base Form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TelveTia;
using Gecko;
using Utilities;
using VisualTemplateDesigner.GlobalDialogs;
namespace VisualTemplateDesigner
{
	public partial class Form1 : Form
    {
        /// <summary>
        /// Component Designer
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Private, so only Form1's own members can reach the main menu strip, while many of the
        /// menu items declared below are public.
        /// </summary>
        private MenuStrip menuStrip1;
        /// <summary>
        /// BackgroundWorker comes from System.ComponentModel; its DoWork handler runs on a
        /// thread-pool thread and must not touch these controls directly, while ProgressChanged and
        /// RunWorkerCompleted are raised through the synchronization context that was current when
        /// the work started.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private LangCtrl.LangCtrl PrgLg;
        /// <summary>
        /// Fields with no access modifier, like this one, are private by default in C#.
        /// </summary>
        SplitContainer splitContainer2;
        ColumnActivator columnActivator;
        Timer timer1;
        ToolStrip toolStrip2;
        Panel panel6;
        Timer timer2;
        ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Public fields such as this menu item can be read and changed by any class holding a
        /// reference to the form, not just by Form1 itself.
        /// </summary>
        public ToolStripMenuItem dateiToolStripMenuItem;
        public ToolStripMenuItem newToolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        public ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton2;
        ToolStripButton toolStripButton3;
        ToolStripSeparator toolStripSeparator2;
        Panel panel7;
        TreeView treeView2;
        TreeView treeView1;
        Label label2;
        /// <summary>
        /// GeckoWebBrowser is a control from the Gecko library that hosts the Gecko rendering
        /// engine inside a WinForms window.
        /// </summary>
        GeckoWebBrowser geckoWebBrowser1;
        Panel editPanel;
        ToolStripMenuItem reloadToolStripMenuItem;
        ContextMenuStrip contextMenuStrip1;
        Panel panel1;
        public Label label1;
        Timer timer3;
        ToolStripSeparator toolStripSeparator3;
        ImageList imageList1;
        public ToolStripComboBox toolStripComboBox1;
        ToolStripSeparator toolStripSeparator4;
        ToolStripComboBox toolStripComboBox2;
        ToolStripSeparator toolStripSeparator5;
        public ToolStripButton toolStripButton14;
        ToolStripSeparator toolStripSeparator6;
        public ToolStripLabel toolStripLabel3;
        ToolStripButton toolStripButton18;
        Timer timer4;
        Panel panel2;
        NavigationEdit navigationChancer;
        strHor100Slider strVert100Slider1;
        public ToolStripButton toolStripButton4;
        public ToolStripButton toolStripButton5;
        public ToolStripLabel toolStripLabel2;
        Panel panel3;
        ToolStripSeparator toolStripSeparator7;
        ToolStripSeparator toolStripSeparator8;
        ContextMenuStrip BrowserSelect;
        public ToolStripDropDownButton toolStripDropDownButton1;
        BackgroundWorker backgroundWorker2;
        public ToolStripButton toolStripButton6;
        public ToolStripButton toolStripButton19;
        ColumnFiller columnFiller;
        ToolStripDropDownButton toolStripDropDownButton2;
        public ContextMenuStrip contextMenuStrip2;
        public ToolStripMenuItem ipToolStripMenuItem;
        public ToolStripMenuItem copyToolStripMenuItem;
        public ToolStripMenuItem qrcodeToolStripMenuItem;
        Timer timer5;
        public ToolStripButton toolStripButton7;
        public ToolStripButton toolStripButton8;
        public ToolStripButton toolStripButton9;
        public ToolStripButton toolStripButton10;
        public ToolStripButton toolStripButton11;
        public ToolStripButton toolStripButton13;
        public ToolStripButton toolStripButton15;
        public ToolStripMenuItem renderToolStripMenuItem;
        public ToolStripMenuItem saveToolStripMenuItem;
        public ToolStripMenuItem fensterToolStripMenuItem;
        public ToolStripMenuItem columnSelectorToolStripMenuItem;
        public ToolStripMenuItem columnFillerToolStripMenuItem;
        public ToolStripMenuItem cleanupToolStripMenuItem;
        public ToolStripMenuItem rToolStripMenuItem;
        public ToolStrip toolStrip3;
        public ToolStrip toolStrip4;
        public ToolStripMenuItem openToolStripMenuItem;
        ToolStripSeparator toolStripSeparator11;
        SaveFileDialog saveFileDialog1;
        ToolStripButton toolStripButton16;
        public ToolStripMenuItem converttoToolStripMenuItem;
        public ToolStripComboBox toolStripComboBox3;
        public ToolStrip toolStrip1;
        public ToolStripButton toolStripButton17;
        public ToolStripSeparator toolStripSeparator12;
        ToolStripSeparator toolStripSeparator13;
        public ToolStripMenuItem allpreviewsToolStripMenuItem;
        /// <summary>
        /// Explicitly private, which gives the same access the unmarked fields already have; this
        /// field and strVert100Slider1 share the strHor100Slider type.
        /// </summary>
        private strHor100Slider strHor100Slider1;
        ToolStripSeparator toolStripSeparator14;
        public ToolStripMenuItem exitToolStripMenuItem;
        public ToolStripMenuItem hilfeToolStripMenuItem;
        public ToolStripMenuItem startupToolStripMenuItem;
        public ToolStripMenuItem firststepsToolStripMenuItem;
        public ToolStripMenuItem glossarToolStripMenuItem;
        ToolStripSeparator toolStripSeparator15;
        public ToolStripMenuItem aboutToolStripMenuItem;
        public ToolStripMenuItem einstellungenToolStripMenuItem;
        public ToolStripMenuItem toolsToolStripMenuItem;
        public ToolStripMenuItem grafikenToolStripMenuItem;
        public ToolStripMenuItem importToolStripMenuItem;
        public ToolStripMenuItem catManagerToolStripMenuItem;
        public ToolStripMenuItem grafikBrowserToolStripMenuItem;
        public ToolStripMenuItem searchToolStripMenuItem;
        public ToolStripMenuItem gradientEditorToolStripMenuItem;
        public ToolStripMenuItem programSettingsToolStripMenuItem;
        public ToolStripMenuItem screenRulerToolStripMenuItem;
        public ToolStripMenuItem windowResetToolStripMenuItem;
        public ToolStripMenuItem navigationToolStripMenuItem;
        public ToolStripMenuItem screenCapsToolStripMenuItem;
        public ToolStripMenuItem presetManagerToolStripMenuItem;
        public ToolStripMenuItem colorPickerToolStripMenuItem;
        public ToolStripMenuItem indexToolStripMenuItem;
        ToolStripButton toolStripButton21;
        public ToolStripMenuItem saveasToolStripMenuItem;
        public ToolStripButton toolStripButton12;
        Label label3;
        ToolStripSeparator toolStripSeparator10;
        public ToolStripMenuItem propertiesToolStripMenuItem;
        ToolStripSeparator toolStripSeparator16;
        ToolStripLabel toolStripLabel4;
        public ToolStripMenuItem resetprocessToolStripMenuItem;
        public ToolStripMenuItem processFensterAnzeigenToolStripMenuItem;
        ToolStripSeparator toolStripSeparator17;
        public ToolStripButton toolStripButton22;
        public ToolStripButton toolStripButton23;
        public ToolStripButton toolStripButton24;
        ToolStripLabel toolStripLabel5;
        public ToolStripButton toolStripButton25;
        ContextMenuStrip contextMenuStrip3;
        public ToolStripMenuItem toolStripMenuItem1;
        public ToolStripMenuItem toolStripMenuItem2;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem managefontsToolStripMenuItem;
        ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// Fully qualified as System.Windows.Forms.Timer, so its Tick event is raised on the UI
        /// thread through the message loop, and it does not tick until it is enabled or started.
        /// </summary>
        private System.Windows.Forms.Timer WaitTimer;
        ToolStripSeparator toolStripSeparator18;
        public ToolStripButton toolStripButton20;
        Wait StartSplash;
        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// called from the finalizer, in which case other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no container was ever assigned; calling Dispose
            // on a null components field would throw a NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // Runs whatever the value of disposing, so Form still releases its window handle and
            // disposes the child controls in its Controls collection; leaving it out would leak
            // those handles.
            base.Dispose(disposing);
        }
	}
}
