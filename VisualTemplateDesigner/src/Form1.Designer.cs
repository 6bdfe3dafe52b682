using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Net.Sockets;
using System.Diagnostics;
using System.Security.Cryptography;
using Gecko;

using Utilities;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;

namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the main window. It starts maximized, topmost and fully transparent (Opacity 0),
        /// so nothing shows until Opacity is raised. splitContainer2 is added before both strips so
        /// that its Fill docking takes only the space the strips leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            converttoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            allpreviewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            renderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cleanupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            programSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            resetprocessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            processFensterAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            grafikenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            grafikBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            catManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gradientEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            screenRulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            colorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            screenCapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            presetManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            managefontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fensterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            columnSelectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            columnFillerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            navigationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            windowResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            startupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            firststepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            glossarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            toolStripComboBox3 = new System.Windows.Forms.ToolStripComboBox();
            toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            treeView2 = new System.Windows.Forms.TreeView();
            treeView1 = new System.Windows.Forms.TreeView();
            panel7 = new System.Windows.Forms.Panel();
            editPanel = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            toolStrip4 = new System.Windows.Forms.ToolStrip();
            toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStrip3 = new System.Windows.Forms.ToolStrip();
            toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            panel3 = new System.Windows.Forms.Panel();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            BrowserSelect = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            ipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            qrcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            panel6 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            strHor100Slider1 = new TelveTia.strHor100Slider();
            strVert100Slider1 = new TelveTia.strHor100Slider();
            label1 = new System.Windows.Forms.Label();
            geckoWebBrowser1 = new Gecko.GeckoWebBrowser();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            timer3 = new System.Windows.Forms.Timer(components);
            imageList1 = new System.Windows.Forms.ImageList(components);
            timer4 = new System.Windows.Forms.Timer(components);
            backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            timer5 = new System.Windows.Forms.Timer(components);
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            WaitTimer = new System.Windows.Forms.Timer(components);
            menuStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel7.SuspendLayout();
            toolStrip4.SuspendLayout();
            contextMenuStrip3.SuspendLayout();
            toolStrip3.SuspendLayout();
            panel3.SuspendLayout();
            toolStrip2.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            panel6.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();

            menuStrip1.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { dateiToolStripMenuItem, einstellungenToolStripMenuItem, grafikenToolStripMenuItem, toolsToolStripMenuItem, fensterToolStripMenuItem, hilfeToolStripMenuItem });
            menuStrip1.Location = (new System.Drawing.Point(0, 0));
            menuStrip1.Name = ("menuStrip1");
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            menuStrip1.Size = (new System.Drawing.Size(808, 24));
            menuStrip1.TabIndex = (26);
            menuStrip1.Text = ("menuStrip1");
            menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(menuStrip1_ItemClicked);
            dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            newToolStripMenuItem,openToolStripMenuItem,saveToolStripMenuItem,saveasToolStripMenuItem,
            toolStripSeparator13,propertiesToolStripMenuItem,toolStripSeparator10,converttoToolStripMenuItem,
            allpreviewsToolStripMenuItem,toolStripSeparator11,renderToolStripMenuItem,cleanupToolStripMenuItem,
            rToolStripMenuItem,toolStripSeparator14,exitToolStripMenuItem});
            dateiToolStripMenuItem.Name = ("dateiToolStripMenuItem");
            dateiToolStripMenuItem.Size = (new System.Drawing.Size(52, 20));
            dateiToolStripMenuItem.Text = ("project");
            dateiToolStripMenuItem.Click += new System.EventHandler(dateiToolStripMenuItem_Click);
            newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            newToolStripMenuItem.Name = ("newToolStripMenuItem");
            newToolStripMenuItem.ShortcutKeys = (Keys.N | Keys.Control);
            newToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            newToolStripMenuItem.Text = ("::new");
            newToolStripMenuItem.Click += new System.EventHandler(newToolStripMenuItem_Click);

            openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            openToolStripMenuItem.Name = ("openToolStripMenuItem");
            openToolStripMenuItem.ShortcutKeys = (Keys.O | Keys.Control);
            openToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            openToolStripMenuItem.Text = ("open");
            openToolStripMenuItem.Click += new System.EventHandler(openToolStripMenuItem_Click);

            saveToolStripMenuItem.Enabled = (false);
            saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            saveToolStripMenuItem.Name = ("saveToolStripMenuItem");
            saveToolStripMenuItem.ShortcutKeys = (Keys.S | Keys.Control);
            saveToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            saveToolStripMenuItem.Text = ("Save");
            saveToolStripMenuItem.Click += new System.EventHandler(saveToolStripMenuItem_Click);

            saveasToolStripMenuItem.Enabled = (false);
            saveasToolStripMenuItem.Image = (global::VisualTemplateDesigner.Properties.Resources.saveasnewHS);
            saveasToolStripMenuItem.Name = ("saveasToolStripMenuItem");
            saveasToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            saveasToolStripMenuItem.Text = ("::save:as");
            saveasToolStripMenuItem.Visible = (false);

            toolStripSeparator13.Name = ("toolStripSeparator13");
            toolStripSeparator13.Size = (new System.Drawing.Size(153, 6));

            propertiesToolStripMenuItem.Enabled = (false);
            propertiesToolStripMenuItem.Image = (global::VisualTemplateDesigner.Properties.Resources.Gears);
            propertiesToolStripMenuItem.Name = ("propertiesToolStripMenuItem");
            propertiesToolStripMenuItem.ShortcutKeys = (Keys.F4);
            propertiesToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            propertiesToolStripMenuItem.Text = ("::properties");
            propertiesToolStripMenuItem.Click += new System.EventHandler(propertiesToolStripMenuItem_Click);

            toolStripSeparator10.Name = ("toolStripSeparator10");
            toolStripSeparator10.Size = (new System.Drawing.Size(153, 6));

            converttoToolStripMenuItem.Enabled = (false);
            converttoToolStripMenuItem.Name = ("converttoToolStripMenuItem");
            converttoToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            converttoToolStripMenuItem.Text = ("convertto");
            converttoToolStripMenuItem.Click += new System.EventHandler(converttoToolStripMenuItem_Click);

            allpreviewsToolStripMenuItem.Enabled = (false);
            allpreviewsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("allpreviewsToolStripMenuItem.Image")));
            allpreviewsToolStripMenuItem.Name = ("allpreviewsToolStripMenuItem");
            allpreviewsToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            allpreviewsToolStripMenuItem.Text = ("all_previews");
            allpreviewsToolStripMenuItem.Click += new System.EventHandler(allpreviewsToolStripMenuItem_Click);

            toolStripSeparator11.Name = ("toolStripSeparator11");
            toolStripSeparator11.Size = (new System.Drawing.Size(153, 6));

            renderToolStripMenuItem.Enabled = (false);
            renderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("renderToolStripMenuItem.Image")));
            renderToolStripMenuItem.Name = ("renderToolStripMenuItem");
            renderToolStripMenuItem.ShortcutKeys = Keys.F9;
            renderToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            renderToolStripMenuItem.Text = ("::render");
            renderToolStripMenuItem.Click += new System.EventHandler(renderToolStripMenuItem_Click);

            cleanupToolStripMenuItem.Enabled = (false);
            cleanupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cleanupToolStripMenuItem.Image")));
            cleanupToolStripMenuItem.Name = ("cleanupToolStripMenuItem");
            cleanupToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            cleanupToolStripMenuItem.Text = ("cleanup");
            cleanupToolStripMenuItem.Click += new System.EventHandler(cleanupToolStripMenuItem_Click);

            rToolStripMenuItem.Enabled = (false);
            rToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rToolStripMenuItem.Image")));
            rToolStripMenuItem.Name = ("rToolStripMenuItem");
            rToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            rToolStripMenuItem.Text = ("removeproject");
            rToolStripMenuItem.Click += new System.EventHandler(rToolStripMenuItem_Click);

            toolStripSeparator14.Name = ("toolStripSeparator14");
            toolStripSeparator14.Size = (new System.Drawing.Size(153, 6));

            exitToolStripMenuItem.Name = ("exitToolStripMenuItem");
            exitToolStripMenuItem.ShortcutKeys = (Keys.X | Keys.Alt);
            exitToolStripMenuItem.Size = (new System.Drawing.Size(156, 22));
            exitToolStripMenuItem.Text = ("exit");
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            programSettingsToolStripMenuItem,toolStripSeparator4,
            resetprocessToolStripMenuItem,processFensterAnzeigenToolStripMenuItem});
            einstellungenToolStripMenuItem.Name = ("einstellungenToolStripMenuItem");
            einstellungenToolStripMenuItem.Size = (new System.Drawing.Size(82, 20));
            einstellungenToolStripMenuItem.Text = ("Einstellungen");
            programSettingsToolStripMenuItem.Name = ("programSettingsToolStripMenuItem");
            programSettingsToolStripMenuItem.Size = (new System.Drawing.Size(209, 22));
            programSettingsToolStripMenuItem.Text = ("::programSettings");
            programSettingsToolStripMenuItem.Click += new System.EventHandler(programSettingsToolStripMenuItem_Click);

            toolStripSeparator4.Name = ("toolStripSeparator4");
            toolStripSeparator4.Size = (new System.Drawing.Size(206, 6));

            resetprocessToolStripMenuItem.Name = ("resetprocessToolStripMenuItem");
            resetprocessToolStripMenuItem.Size = (new System.Drawing.Size(209, 22));
            resetprocessToolStripMenuItem.Text = ("resetprocess");
            resetprocessToolStripMenuItem.Click += new System.EventHandler(resetprocessToolStripMenuItem_Click);

            processFensterAnzeigenToolStripMenuItem.Image = (global::VisualTemplateDesigner.Properties.Resources.Application);
            processFensterAnzeigenToolStripMenuItem.Name = ("processFensterAnzeigenToolStripMenuItem");
            processFensterAnzeigenToolStripMenuItem.Size = (new System.Drawing.Size(209, 22));
            processFensterAnzeigenToolStripMenuItem.Text = ("Process Fenster anzeigen");
            processFensterAnzeigenToolStripMenuItem.Click += new System.EventHandler(processFensterAnzeigenToolStripMenuItem_Click);
            grafikenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { importToolStripMenuItem, grafikBrowserToolStripMenuItem, catManagerToolStripMenuItem });
            grafikenToolStripMenuItem.Name = ("grafikenToolStripMenuItem");
            grafikenToolStripMenuItem.Size = (new System.Drawing.Size(60, 20));
            grafikenToolStripMenuItem.Text = ("Grafiken");
            importToolStripMenuItem.Name = ("importToolStripMenuItem");
            importToolStripMenuItem.Size = (new System.Drawing.Size(154, 22));
            importToolStripMenuItem.Text = ("Import");
            importToolStripMenuItem.Click += new System.EventHandler(importToolStripMenuItem_Click);

            grafikBrowserToolStripMenuItem.Name = ("grafikBrowserToolStripMenuItem");
            grafikBrowserToolStripMenuItem.Size = (new System.Drawing.Size(154, 22));
            grafikBrowserToolStripMenuItem.Text = ("GrafikBrowser");
            grafikBrowserToolStripMenuItem.Click += new System.EventHandler(grafikBrowserToolStripMenuItem_Click);

            catManagerToolStripMenuItem.Name = ("catManagerToolStripMenuItem");
            catManagerToolStripMenuItem.Size = (new System.Drawing.Size(154, 22));
            catManagerToolStripMenuItem.Text = ("CatManager");
            catManagerToolStripMenuItem.Click += new System.EventHandler(catManagerToolStripMenuItem_Click);

            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            gradientEditorToolStripMenuItem,screenRulerToolStripMenuItem,colorPickerToolStripMenuItem,
            screenCapsToolStripMenuItem,toolStripSeparator9,presetManagerToolStripMenuItem,managefontsToolStripMenuItem});
            toolsToolStripMenuItem.Name = ("toolsToolStripMenuItem");
            toolsToolStripMenuItem.Size = (new System.Drawing.Size(45, 20));
            toolsToolStripMenuItem.Text = ("Tools");
            toolsToolStripMenuItem.Click += new System.EventHandler(toolsToolStripMenuItem_Click);

            gradientEditorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gradientEditorToolStripMenuItem.Image")));
            gradientEditorToolStripMenuItem.Name = ("gradientEditorToolStripMenuItem");
            gradientEditorToolStripMenuItem.Size = (new System.Drawing.Size(167, 22));
            gradientEditorToolStripMenuItem.Text = ("Color - Paleten");
            gradientEditorToolStripMenuItem.Click += new System.EventHandler(gradientEditorToolStripMenuItem_Click);

            screenRulerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("screenRulerToolStripMenuItem.Image")));
            screenRulerToolStripMenuItem.Name = ("screenRulerToolStripMenuItem");
            screenRulerToolStripMenuItem.Size = (new System.Drawing.Size(167, 22));
            screenRulerToolStripMenuItem.Text = ("ScreenRuler");
            screenRulerToolStripMenuItem.Click += new System.EventHandler(screenRulerToolStripMenuItem_Click);

            colorPickerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerToolStripMenuItem.Image")));
            colorPickerToolStripMenuItem.Name = ("colorPickerToolStripMenuItem");
            colorPickerToolStripMenuItem.Size = (new System.Drawing.Size(167, 22));
            colorPickerToolStripMenuItem.Text = ("ColorPicker");
            colorPickerToolStripMenuItem.Click += new System.EventHandler(colorPickerToolStripMenuItem_Click);

            screenCapsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("screenCapsToolStripMenuItem.Image")));
            screenCapsToolStripMenuItem.Name = ("screenCapsToolStripMenuItem");
            screenCapsToolStripMenuItem.ShortcutKeys = Keys.F10;
            screenCapsToolStripMenuItem.Size = (new System.Drawing.Size(167, 22));
            screenCapsToolStripMenuItem.Text = ("ScreenCaps");
            screenCapsToolStripMenuItem.Click += new System.EventHandler(screenCapsToolStripMenuItem_Click);

            toolStripSeparator9.Name = ("toolStripSeparator9");
            toolStripSeparator9.Size = (new System.Drawing.Size(164, 6));

            presetManagerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("presetManagerToolStripMenuItem.Image")));
            presetManagerToolStripMenuItem.Name = ("presetManagerToolStripMenuItem");
            presetManagerToolStripMenuItem.Size = (new System.Drawing.Size(167, 22));
            presetManagerToolStripMenuItem.Text = ("Preset Manager");
            presetManagerToolStripMenuItem.Click += new System.EventHandler(presetManagerToolStripMenuItem_Click);

            managefontsToolStripMenuItem.Image = (global::VisualTemplateDesigner.Properties.Resources.Text_Large);
            managefontsToolStripMenuItem.Name = ("managefontsToolStripMenuItem");
            managefontsToolStripMenuItem.Size = (new System.Drawing.Size(167, 22));
            managefontsToolStripMenuItem.Text = ("::managefonts");
            managefontsToolStripMenuItem.Click += new System.EventHandler(managefontsToolStripMenuItem_Click);

            fensterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            columnSelectorToolStripMenuItem,columnFillerToolStripMenuItem,navigationToolStripMenuItem,toolStripSeparator7,
            windowResetToolStripMenuItem});
            fensterToolStripMenuItem.Enabled = (false);
            fensterToolStripMenuItem.Name = ("fensterToolStripMenuItem");
            fensterToolStripMenuItem.Size = (new System.Drawing.Size(56, 20));
            fensterToolStripMenuItem.Text = ("Fenster");

            columnSelectorToolStripMenuItem.Name = ("columnSelectorToolStripMenuItem");
            columnSelectorToolStripMenuItem.ShortcutKeys = Keys.F12;
            columnSelectorToolStripMenuItem.Size = (new System.Drawing.Size(182, 22));
            columnSelectorToolStripMenuItem.Text = ("ColumnSelector");
            columnSelectorToolStripMenuItem.Click += new System.EventHandler(columnSelectorToolStripMenuItem_Click);

            columnFillerToolStripMenuItem.Name = ("columnFillerToolStripMenuItem");
            columnFillerToolStripMenuItem.Size = (new System.Drawing.Size(182, 22));
            columnFillerToolStripMenuItem.Text = ("ColumnFiller");
            columnFillerToolStripMenuItem.Click += new System.EventHandler(columnFillerToolStripMenuItem_Click);

            navigationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("navigationToolStripMenuItem.Image")));
            navigationToolStripMenuItem.Name = ("navigationToolStripMenuItem");
            navigationToolStripMenuItem.ShortcutKeys = Keys.F11;
            navigationToolStripMenuItem.Size = (new System.Drawing.Size(182, 22));
            navigationToolStripMenuItem.Text = ("Navigation");
            navigationToolStripMenuItem.Click += new System.EventHandler(navigationToolStripMenuItem_Click);

            toolStripSeparator7.Name = ("toolStripSeparator7");
            toolStripSeparator7.Size = (new System.Drawing.Size(179, 6));

            windowResetToolStripMenuItem.Name = ("windowResetToolStripMenuItem");
            windowResetToolStripMenuItem.Size = (new System.Drawing.Size(182, 22));
            windowResetToolStripMenuItem.Text = ("::window Reset");
            windowResetToolStripMenuItem.Click += new System.EventHandler(windowResetToolStripMenuItem_Click);
            hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            startupToolStripMenuItem,searchToolStripMenuItem,indexToolStripMenuItem,
            firststepsToolStripMenuItem,glossarToolStripMenuItem,toolStripSeparator15,aboutToolStripMenuItem});
            hilfeToolStripMenuItem.Name = ("hilfeToolStripMenuItem");
            hilfeToolStripMenuItem.Size = (new System.Drawing.Size(40, 20));
            hilfeToolStripMenuItem.Text = ("Hilfe");

            startupToolStripMenuItem.Image = global::VisualTemplateDesigner.Properties.Resources.HelpIndex;
            startupToolStripMenuItem.Name = ("startupToolStripMenuItem");
            startupToolStripMenuItem.Size = (new System.Drawing.Size(140, 22));
            startupToolStripMenuItem.Text = ("_startup");
            startupToolStripMenuItem.Click += new System.EventHandler(startupToolStripMenuItem_Click);

            searchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchToolStripMenuItem.Image")));
            searchToolStripMenuItem.Name = ("searchToolStripMenuItem");
            searchToolStripMenuItem.Size = (new System.Drawing.Size(140, 22));
            searchToolStripMenuItem.Text = ("_search");
            searchToolStripMenuItem.Click += new System.EventHandler(searchToolStripMenuItem_Click);

            indexToolStripMenuItem.Image = global::VisualTemplateDesigner.Properties.Resources.HelpContent;
            indexToolStripMenuItem.Name = ("indexToolStripMenuItem");
            indexToolStripMenuItem.Size = (new System.Drawing.Size(140, 22));
            indexToolStripMenuItem.Text = ("_index");
            indexToolStripMenuItem.Click += new System.EventHandler(indexToolStripMenuItem_Click);

            firststepsToolStripMenuItem.Name = ("firststepsToolStripMenuItem");
            firststepsToolStripMenuItem.Size = (new System.Drawing.Size(140, 22));
            firststepsToolStripMenuItem.Text = ("_first_steps");
            firststepsToolStripMenuItem.Click += new System.EventHandler(firststepsToolStripMenuItem_Click);

            glossarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("glossarToolStripMenuItem.Image")));
            glossarToolStripMenuItem.Name = ("glossarToolStripMenuItem");
            glossarToolStripMenuItem.Size = (new System.Drawing.Size(140, 22));
            glossarToolStripMenuItem.Text = ("_glossar");
            glossarToolStripMenuItem.Click += new System.EventHandler(glossarToolStripMenuItem_Click);

            toolStripSeparator15.Name = ("toolStripSeparator15");
            toolStripSeparator15.Size = (new System.Drawing.Size(137, 6));

            aboutToolStripMenuItem.Name = ("aboutToolStripMenuItem");
            aboutToolStripMenuItem.Size = (new System.Drawing.Size(140, 22));
            aboutToolStripMenuItem.Text = ("_about");
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);

            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripLabel1,toolStripLabel5,toolStripButton20,toolStripSeparator18,toolStripButton22,
            toolStripButton23,toolStripButton24,toolStripSeparator17,toolStripComboBox3,
            toolStripButton17,toolStripSeparator12,toolStripButton13,toolStripButton16,
            toolStripButton18,toolStripButton25});
            toolStrip1.Location = (new System.Drawing.Point(0, 24));
            toolStrip1.Name = ("toolStrip1");
            toolStrip1.Size = (new System.Drawing.Size(808, 25));
            toolStrip1.TabIndex = (27);
            toolStrip1.Text = ("toolStrip1");
            toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(toolStrip1_ItemClicked);

            toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripLabel1.Font = (new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold));
            toolStripLabel1.Name = ("toolStripLabel1");
            toolStripLabel1.Size = (new System.Drawing.Size(22, 22));
            toolStripLabel1.Text = ("     ");

            toolStripLabel5.Name = ("toolStripLabel5");
            toolStripLabel5.Size = (new System.Drawing.Size(13, 22));
            toolStripLabel5.Text = ("  ");

            toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton20.Enabled = (false);
            toolStripButton20.Image = global::VisualTemplateDesigner.Properties.Resources.Gear;
            toolStripButton20.ImageTransparentColor = Color.Magenta;
            toolStripButton20.Name = ("toolStripButton20");
            toolStripButton20.Size = (new System.Drawing.Size(23, 22));
            toolStripButton20.Text = ("toolStripButton20");
            toolStripButton20.Click += new System.EventHandler(toolStripButton20_Click);

            toolStripSeparator18.Name = ("toolStripSeparator18");
            toolStripSeparator18.Size = (new System.Drawing.Size(6, 25));

            toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton22.Image = global::VisualTemplateDesigner.Properties.Resources.NewFolderHS;
            toolStripButton22.ImageTransparentColor = Color.Magenta;
            toolStripButton22.Name = ("toolStripButton22");
            toolStripButton22.Size = (new System.Drawing.Size(23, 22));
            toolStripButton22.Text = ("toolStripButton22");
            toolStripButton22.Click += new System.EventHandler(toolStripButton22_Click);

            toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton23.Image = global::VisualTemplateDesigner.Properties.Resources.openfolderHS;
            toolStripButton23.ImageTransparentColor = Color.Magenta;
            toolStripButton23.Name = ("toolStripButton23");
            toolStripButton23.Size = (new System.Drawing.Size(23, 22));
            toolStripButton23.Text = ("toolStripButton23");
            toolStripButton23.Click += new System.EventHandler(toolStripButton23_Click);

            toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton24.Enabled = false;
            toolStripButton24.Image = global::VisualTemplateDesigner.Properties.Resources.saveHS;
            toolStripButton24.ImageTransparentColor = Color.Magenta;
            toolStripButton24.Name = ("toolStripButton24");
            toolStripButton24.Size = (new System.Drawing.Size(23, 22));
            toolStripButton24.Text = ("toolStripButton24");
            toolStripButton24.Click += new System.EventHandler(toolStripButton24_Click);

            toolStripSeparator17.Name = ("toolStripSeparator17");
            toolStripSeparator17.Size = (new System.Drawing.Size(6, 25));

            toolStripComboBox3.AutoSize = (false);
            toolStripComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolStripComboBox3.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStripComboBox3.MaxDropDownItems = (20);
            toolStripComboBox3.Name = ("toolStripComboBox3");
            toolStripComboBox3.Size = (new System.Drawing.Size(165, 22));
            toolStripComboBox3.Visible = (false);

            toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            toolStripButton17.ImageTransparentColor = Color.Magenta;
            toolStripButton17.Name = ("toolStripButton17");
            toolStripButton17.Size = (new System.Drawing.Size(23, 22));
            toolStripButton17.Text = ("toolStripButton17");
            toolStripButton17.Visible = (false);
            toolStripButton17.Click += new System.EventHandler(toolStripButton17_Click);

            toolStripSeparator12.Name = ("toolStripSeparator12");
            toolStripSeparator12.Size = (new System.Drawing.Size(6, 25));
            toolStripSeparator12.Visible = (false);

            toolStripButton13.CheckOnClick = (true);
            toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            toolStripButton13.ImageTransparentColor = Color.Magenta;
            toolStripButton13.Name = ("toolStripButton13");
            toolStripButton13.Size = (new System.Drawing.Size(23, 22));
            toolStripButton13.Text = ("toolStripButton13");
            toolStripButton13.Visible = (false);
            toolStripButton13.Click += new System.EventHandler(toolStripButton13_Click);

            toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            toolStripButton16.ImageTransparentColor = Color.Magenta;
            toolStripButton16.Name = ("toolStripButton16");
            toolStripButton16.Size = (new System.Drawing.Size(23, 22));
            toolStripButton16.Text = ("toolStripButton18");
            toolStripButton16.Visible = (false);
            toolStripButton16.Click += new System.EventHandler(toolStripButton16_Click_2);

            toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            toolStripButton18.ImageTransparentColor = Color.Magenta;
            toolStripButton18.Name = ("toolStripButton18");
            toolStripButton18.Size = (new System.Drawing.Size(23, 22));
            toolStripButton18.Text = ("toolStripButton18");
            toolStripButton18.Visible = (false);
            toolStripButton18.Click += new System.EventHandler(toolStripButton18_Click);

            toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton25.Enabled = (false);
            toolStripButton25.Image = (global::VisualTemplateDesigner.Properties.Resources.Mobile);
            toolStripButton25.ImageTransparentColor = Color.Magenta;
            toolStripButton25.Name = ("toolStripButton25");
            toolStripButton25.Size = (new System.Drawing.Size(23, 22));
            toolStripButton25.Text = ("toolStripButton25");
            toolStripButton25.Click += new System.EventHandler(toolStripButton25_Click_1);

            splitContainer2.BackColor = Color.WhiteSmoke;
            splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer2.Dock = (DockStyle.Fill);
            splitContainer2.Location = (new System.Drawing.Point(0, 49));
            splitContainer2.Name = ("splitContainer2");
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer2.Panel1.AutoScroll = (true);
            splitContainer2.Panel1.BackColor = Color.White;
            splitContainer2.Panel1.Controls.Add(this.treeView2);
            splitContainer2.Panel1.Controls.Add(this.treeView1);
            splitContainer2.Panel1.Controls.Add(this.panel7);
            splitContainer2.Panel1.Controls.Add(this.toolStrip4);
            splitContainer2.Panel1.Controls.Add(this.toolStrip3);
            splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            splitContainer2.Panel1MinSize = (200);
            splitContainer2.Panel2.BackColor = Color.Black;
            splitContainer2.Panel2.Controls.Add(this.panel3);
            splitContainer2.Panel2.Controls.Add(this.panel6);
            splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            splitContainer2.Panel2MinSize = (120);
            splitContainer2.Size = (new System.Drawing.Size(808, 417));
            splitContainer2.SplitterDistance = (200);
            splitContainer2.SplitterWidth = (3);
            splitContainer2.TabIndex = (31);

            treeView2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
            treeView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            treeView2.CheckBoxes = (true);
            treeView2.FullRowSelect = (true);
            treeView2.HideSelection = (false);
            treeView2.Indent = (16);
            treeView2.Location = (new System.Drawing.Point(220, 32));
            treeView2.Name = ("treeView2");
            treeView2.ShowLines = (false);
            treeView2.ShowPlusMinus = (false);
            treeView2.ShowRootLines = (false);
            treeView2.Size = (new System.Drawing.Size(210, 162));
            treeView2.TabIndex = (26);
            treeView2.TabStop = (false);

            treeView1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
            treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            treeView1.FullRowSelect = (true);
            treeView1.HideSelection = (false);
            treeView1.Indent = (16);
            treeView1.Location = (new System.Drawing.Point(4, 32));
            treeView1.Name = ("treeView1");
            treeView1.ShowLines = (false);
            treeView1.Size = (new System.Drawing.Size(210, 162));
            treeView1.TabIndex = (25);
            treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treeView1_AfterSelect);

            panel7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            panel7.BackColor = Color.White;
            panel7.Controls.Add(this.editPanel);
            panel7.Controls.Add(this.label2);
            panel7.Location = (new System.Drawing.Point(436, 3));
            panel7.Name = ("panel7");
            panel7.Size = (new System.Drawing.Size(367, 191));
            panel7.TabIndex = (24);
            panel7.Visible = (false);

            editPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            editPanel.Location = (new System.Drawing.Point(3, 1));
            editPanel.Name = ("editPanel");
            editPanel.Size = (new System.Drawing.Size(364, 190));
            editPanel.TabIndex = (4);

            label2.AutoSize = (true);
            label2.Cursor = System.Windows.Forms.Cursors.Hand;
            label2.Font = (new System.Drawing.Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            label2.ForeColor = Color.DeepSkyBlue;
            label2.Location = (new System.Drawing.Point(62, 2));
            label2.Name = ("label2");
            label2.Size = (new System.Drawing.Size(0, 24));
            label2.TabIndex = (0);

            toolStrip4.AutoSize = (false);
            toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip4.Enabled = (false);
            toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton19,toolStripButton12,toolStripSplitButton1,toolStripButton6});
            toolStrip4.Location = (new System.Drawing.Point(4, 4));
            toolStrip4.Name = ("toolStrip4");
            toolStrip4.Size = (new System.Drawing.Size(210, 25));
            toolStrip4.TabIndex = (14);
            toolStrip4.Text = ("toolStrip4");

            toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            toolStripButton19.ImageTransparentColor = Color.Magenta;
            toolStripButton19.Name = ("toolStripButton19");
            toolStripButton19.Size = (new System.Drawing.Size(23, 22));
            toolStripButton19.Text = ("toolStripButton19");
            toolStripButton19.Visible = (false);
            toolStripButton19.Click += new System.EventHandler(toolStripButton19_Click);

            toolStripButton12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            toolStripButton12.ImageTransparentColor = Color.Magenta;
            toolStripButton12.Name = ("toolStripButton12");
            toolStripButton12.Size = (new System.Drawing.Size(23, 22));
            toolStripButton12.Text = ("toolStripButton12");
            toolStripButton12.Click += new System.EventHandler(toolStripButton12_Click_1);

            toolStripSplitButton1.DropDown = (this.contextMenuStrip3);
            toolStripSplitButton1.Image = (global::VisualTemplateDesigner.Properties.Resources.Tree1);
            toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            toolStripSplitButton1.Name = ("toolStripSplitButton1");
            toolStripSplitButton1.Size = (new System.Drawing.Size(84, 22));
            toolStripSplitButton1.Text = ("Structure");
            toolStripSplitButton1.ButtonClick += new System.EventHandler(toolStripSplitButton1_ButtonClick);
            contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2 });
            contextMenuStrip3.Name = ("contextMenuStrip3");
            contextMenuStrip3.OwnerItem = (this.toolStripSplitButton1);
            contextMenuStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            contextMenuStrip3.Size = (new System.Drawing.Size(141, 48));
            toolStripMenuItem1.Enabled = (false);
            toolStripMenuItem1.Image = (global::VisualTemplateDesigner.Properties.Resources.Tree1);
            toolStripMenuItem1.Name = ("toolStripMenuItem1");
            toolStripMenuItem1.Size = (new System.Drawing.Size(140, 22));
            toolStripMenuItem1.Text = ("structure");
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);

            toolStripMenuItem2.Image = (global::VisualTemplateDesigner.Properties.Resources.Paragraph);
            toolStripMenuItem2.Name = ("toolStripMenuItem2");
            toolStripMenuItem2.Size = (new System.Drawing.Size(140, 22));
            toolStripMenuItem2.Text = ("paragraphs");
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);

            toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            toolStripButton6.ImageTransparentColor = Color.Magenta;
            toolStripButton6.Name = ("toolStripButton6");
            toolStripButton6.Size = (new System.Drawing.Size(23, 22));
            toolStripButton6.Text = ("toolStripButton6");
            toolStripButton6.Visible = (false);
            toolStripButton6.Click += new System.EventHandler(toolStripButton6_Click);

            toolStrip3.AutoSize = (false);
            toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton8,toolStripButton7,toolStripButton9,toolStripButton10,
            toolStripButton11});
            toolStrip3.Location = (new System.Drawing.Point(220, 4));
            toolStrip3.Name = ("toolStrip3");
            toolStrip3.Size = (new System.Drawing.Size(210, 25));
            toolStrip3.TabIndex = (12);
            toolStrip3.Text = ("toolStrip3");

            toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton8.Enabled = (false);
            toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Name = ("toolStripButton8");
            toolStripButton8.Size = (new System.Drawing.Size(23, 22));
            toolStripButton8.Text = ("toolStripButton8");
            toolStripButton8.Click += new System.EventHandler(toolStripButton8_Click);

            toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton7.Enabled = (false);
            toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            toolStripButton7.ImageTransparentColor = Color.Magenta;
            toolStripButton7.Name = ("toolStripButton7");
            toolStripButton7.Size = (new System.Drawing.Size(23, 22));
            toolStripButton7.Text = ("toolStripButton7");
            toolStripButton7.Visible = (false);
            toolStripButton7.Click += new System.EventHandler(toolStripButton7_Click);

            toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton9.Enabled = (false);
            toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            toolStripButton9.ImageTransparentColor = Color.Magenta;
            toolStripButton9.Name = ("toolStripButton9");
            toolStripButton9.Size = (new System.Drawing.Size(23, 22));
            toolStripButton9.Text = ("toolStripButton9");
            toolStripButton9.Click += new System.EventHandler(toolStripButton9_Click);

            toolStripButton10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton10.Enabled = (false);
            toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            toolStripButton10.ImageTransparentColor = Color.Magenta;
            toolStripButton10.Name = ("toolStripButton10");
            toolStripButton10.Size = (new System.Drawing.Size(23, 22));
            toolStripButton10.Text = ("toolStripButton10");
            toolStripButton10.Click += new System.EventHandler(toolStripButton10_Click);

            toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton11.Enabled = (false);
            toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            toolStripButton11.ImageTransparentColor = Color.Magenta;
            toolStripButton11.Name = ("toolStripButton11");
            toolStripButton11.Size = (new System.Drawing.Size(23, 22));
            toolStripButton11.Text = ("toolStripButton11");
            toolStripButton11.Click += new System.EventHandler(toolStripButton11_Click);

            panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            panel3.AutoSize = (true);
            panel3.BackColor = Color.Gainsboro;
            panel3.Controls.Add(this.toolStrip2);
            panel3.Location = (new System.Drawing.Point(-1, -2));
            panel3.Name = ("panel3");
            panel3.Size = (new System.Drawing.Size(808, 27));
            panel3.TabIndex = (7);

            toolStrip2.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton1,toolStripSeparator1,toolStripButton2,toolStripButton3,toolStripSeparator2,
            toolStripButton4,toolStripButton5,toolStripComboBox2,toolStripSeparator3,toolStripLabel2,
            toolStripComboBox1,toolStripSeparator5,toolStripButton14,toolStripDropDownButton1,
            toolStripSeparator6,toolStripLabel3,toolStripDropDownButton2,toolStripButton21,
            toolStripSeparator16,toolStripLabel4});
            toolStrip2.Location = (new System.Drawing.Point(0, 0));
            toolStrip2.Name = ("toolStrip2");
            toolStrip2.Size = (new System.Drawing.Size(808, 25));
            toolStrip2.TabIndex = (5);
            toolStrip2.Text = ("toolStrip2");

            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = ("toolStripButton1");
            toolStripButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = (new System.Drawing.Size(39, 22));
            toolStripButton1.Text = ("F5");
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);

            toolStripSeparator1.AutoSize = (false);
            toolStripSeparator1.Name = ("toolStripSeparator1");
            toolStripSeparator1.Size = (new System.Drawing.Size(6, 25));
            toolStripSeparator1.Visible = (false);

            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = ("toolStripButton2");
            toolStripButton2.Size = (new System.Drawing.Size(23, 22));
            toolStripButton2.Text = ("toolStripButton2");
            toolStripButton2.Visible = (false);
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);

            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Enabled = false;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = ("toolStripButton3");
            toolStripButton3.Size = (new System.Drawing.Size(23, 22));
            toolStripButton3.Text = ("toolStripButton3");
            toolStripButton3.Visible = (false);
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);

            toolStripSeparator2.Name = ("toolStripSeparator2");
            toolStripSeparator2.Size = (new System.Drawing.Size(6, 25));

            toolStripButton4.Checked = (true);
            toolStripButton4.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = ("toolStripButton4");
            toolStripButton4.Size = (new System.Drawing.Size(23, 22));
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);

            toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Name = ("toolStripButton5");
            toolStripButton5.Size = (new System.Drawing.Size(23, 22));
            toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);

            toolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolStripComboBox2.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStripComboBox2.MaxDropDownItems = (20);
            toolStripComboBox2.Name = ("toolStripComboBox2");
            toolStripComboBox2.Size = (new System.Drawing.Size(180, 25));

            toolStripSeparator3.Name = ("toolStripSeparator3");
            toolStripSeparator3.Size = (new System.Drawing.Size(6, 25));

            toolStripLabel2.AutoSize = (false);
            toolStripLabel2.Font = (new System.Drawing.Font("Tahoma", 2.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStripLabel2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel2.Image")));
            toolStripLabel2.Name = ("toolStripLabel2");
            toolStripLabel2.Size = (new System.Drawing.Size(26, 22));
            toolStripLabel2.TextAlign = ContentAlignment.MiddleRight;

            toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolStripComboBox1.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStripComboBox1.Items.AddRange(new object[] { "_top", "_main", "_footer" });
            toolStripComboBox1.Name = ("toolStripComboBox1");
            toolStripComboBox1.Size = (new System.Drawing.Size(120, 25));

            toolStripSeparator5.Name = ("toolStripSeparator5");
            toolStripSeparator5.Size = (new System.Drawing.Size(6, 25));

            toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton14.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStripButton14.ImageTransparentColor = Color.Magenta;
            toolStripButton14.Name = ("toolStripButton14");
            toolStripButton14.Size = (new System.Drawing.Size(23, 22));
            toolStripButton14.Text = ("http://localhost:9002");
            toolStripButton14.Click += new System.EventHandler(toolStripButton14_Click);

            toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            toolStripDropDownButton1.DropDown = (this.BrowserSelect);
            toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = ("toolStripDropDownButton1");
            toolStripDropDownButton1.Size = (new System.Drawing.Size(13, 22));
            toolStripDropDownButton1.Text = ("toolStripDropDownButton1");
            toolStripDropDownButton1.Click += new System.EventHandler(toolStripDropDownButton1_Click);
            BrowserSelect.Name = ("BrowserSelect");
            BrowserSelect.OwnerItem = (this.toolStripDropDownButton1);
            BrowserSelect.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            BrowserSelect.Size = (new System.Drawing.Size(61, 4));

            toolStripSeparator6.Name = ("toolStripSeparator6");
            toolStripSeparator6.Size = (new System.Drawing.Size(6, 25));

            toolStripLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripLabel3.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            toolStripLabel3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel3.Image")));
            toolStripLabel3.Name = ("toolStripLabel3");
            toolStripLabel3.Size = (new System.Drawing.Size(16, 22));
            toolStripLabel3.Text = ("toolStripLabel3");

            toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            toolStripDropDownButton2.DropDown = (this.contextMenuStrip2);
            toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            toolStripDropDownButton2.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton2.Name = ("toolStripDropDownButton2");
            toolStripDropDownButton2.Size = (new System.Drawing.Size(13, 22));
            contextMenuStrip2.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ipToolStripMenuItem, toolStripSeparator8, copyToolStripMenuItem, qrcodeToolStripMenuItem });
            contextMenuStrip2.Name = ("contextMenuStrip2");
            contextMenuStrip2.OwnerItem = (this.toolStripDropDownButton2);
            contextMenuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            contextMenuStrip2.Size = (new System.Drawing.Size(117, 76));
            ipToolStripMenuItem.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0)));
            ipToolStripMenuItem.Name = ("ipToolStripMenuItem");
            ipToolStripMenuItem.Size = (new System.Drawing.Size(116, 22));
            ipToolStripMenuItem.Text = ("ip");
            ipToolStripMenuItem.Click += new System.EventHandler(ipToolStripMenuItem_Click);

            toolStripSeparator8.Name = ("toolStripSeparator8");
            toolStripSeparator8.Size = (new System.Drawing.Size(113, 6));

            copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            copyToolStripMenuItem.Name = ("copyToolStripMenuItem");
            copyToolStripMenuItem.Size = (new System.Drawing.Size(116, 22));
            copyToolStripMenuItem.Text = ("copy");
            copyToolStripMenuItem.Click += new System.EventHandler(copyToolStripMenuItem_Click);

            qrcodeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("qrcodeToolStripMenuItem.Image")));
            qrcodeToolStripMenuItem.Name = ("qrcodeToolStripMenuItem");
            qrcodeToolStripMenuItem.Size = (new System.Drawing.Size(116, 22));
            qrcodeToolStripMenuItem.Text = ("qrcode");
            qrcodeToolStripMenuItem.Click += new System.EventHandler(qrcodeToolStripMenuItem_Click);

            toolStripButton21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton21.Image = (global::VisualTemplateDesigner.Properties.Resources.Question2);
            toolStripButton21.ImageTransparentColor = Color.Magenta;
            toolStripButton21.Name = ("toolStripButton21");
            toolStripButton21.Size = (new System.Drawing.Size(23, 22));
            toolStripButton21.Visible = (false);
            toolStripButton21.Click += new System.EventHandler(toolStripButton21_Click);

            toolStripSeparator16.Name = ("toolStripSeparator16");
            toolStripSeparator16.Size = (new System.Drawing.Size(6, 25));

            toolStripLabel4.Name = ("toolStripLabel4");
            toolStripLabel4.Size = (new System.Drawing.Size(16, 22));
            toolStripLabel4.Text = ("   ");

            panel6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            panel6.Controls.Add(this.panel1);
            panel6.Controls.Add(this.geckoWebBrowser1);
            panel6.Location = (new System.Drawing.Point(0, 25));
            panel6.Name = ("panel6");
            panel6.Size = (new System.Drawing.Size(806, 188));
            panel6.TabIndex = (6);

            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(this.label3);
            panel1.Controls.Add(this.panel2);
            panel1.Location = (new System.Drawing.Point(170, 17));
            panel1.Name = ("panel1");
            panel1.Size = (new System.Drawing.Size(462, 214));
            panel1.TabIndex = (5);
            panel1.Visible = (false);

            label3.AutoSize = (true);
            label3.Location = (new System.Drawing.Point(105, 148));
            label3.Name = ("label3");
            label3.Size = (new System.Drawing.Size(35, 14));
            label3.TabIndex = (17);
            label3.Text = ("label3");

            panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            panel2.Controls.Add(this.strHor100Slider1);
            panel2.Controls.Add(this.strVert100Slider1);
            panel2.Controls.Add(this.label1);
            panel2.Location = (new System.Drawing.Point(0, 73));
            panel2.Name = ("panel2");
            panel2.Size = (new System.Drawing.Size(459, 72));
            panel2.TabIndex = (16);

            strHor100Slider1.AutoSize = (true);
            strHor100Slider1.BackColor = Color.Transparent;
            strHor100Slider1.Location = (new System.Drawing.Point(108, 39));
            strHor100Slider1.Margin = (new System.Windows.Forms.Padding(0));
            strHor100Slider1.Name = ("strHor100Slider1");
            strHor100Slider1.Size = (new System.Drawing.Size(59, 10));
            strHor100Slider1.TabIndex = (17);
            strHor100Slider1.Value = (0);

            strVert100Slider1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            strVert100Slider1.AutoSize = (true);
            strVert100Slider1.BackColor = Color.Transparent;
            strVert100Slider1.Location = (new System.Drawing.Point(108, 51));
            strVert100Slider1.Margin = (new System.Windows.Forms.Padding(0));
            strVert100Slider1.Name = ("strVert100Slider1");
            strVert100Slider1.Size = (new System.Drawing.Size(241, 10));
            strVert100Slider1.TabIndex = (1);
            strVert100Slider1.Value = (5);

            label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            label1.Font = (new System.Drawing.Font("Arial", 20.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            label1.ForeColor = Color.DarkGray;
            label1.Location = (new System.Drawing.Point(3, -7));
            label1.Name = ("label1");
            label1.Size = (new System.Drawing.Size(453, 46));
            label1.TabIndex = (0);
            label1.Text = ("label1");
            label1.TextAlign = ContentAlignment.MiddleCenter;

            geckoWebBrowser1.Dock = (System.Windows.Forms.DockStyle.Fill);
            geckoWebBrowser1.Location = (new System.Drawing.Point(0, 0));
            geckoWebBrowser1.Name = ("geckoWebBrowser1");
            geckoWebBrowser1.Size = (new System.Drawing.Size(806, 188));
            geckoWebBrowser1.TabIndex = (4);
            geckoWebBrowser1.TabStop = (false);
            geckoWebBrowser1.UseHttpActivityObserver = (false);

            timer1.Interval = (1000);
            timer1.Tick += new System.EventHandler(timer1_Tick);

            timer2.Interval = (1000);
            timer2.Tick += new System.EventHandler(timer2_Tick);

            reloadToolStripMenuItem.Name = ("reloadToolStripMenuItem");
            reloadToolStripMenuItem.Size = (new System.Drawing.Size(118, 22));
            reloadToolStripMenuItem.Text = ("Reload");
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { reloadToolStripMenuItem });
            contextMenuStrip1.Name = ("contextMenuStrip1");
            contextMenuStrip1.Size = (new System.Drawing.Size(119, 26));

            timer3.Interval = (300);
            timer3.Tick += new System.EventHandler(timer3_Tick);

            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, ("Mobile.png"));
            imageList1.Images.SetKeyName(1, ("Mobile-landscape.png"));
            imageList1.Images.SetKeyName(2, ("Mobile-landscape.png"));

            timer4.Interval = (700);
            timer4.Tick += new System.EventHandler(timer4_Tick);
            backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);

            timer5.Interval = (2000);
            timer5.Tick += new System.EventHandler(this.timer5_Tick_1);

            WaitTimer.Interval = (2000);
            WaitTimer.Tick += new System.EventHandler(WaitTimer_Tick);
            this.AutoScaleDimensions = (new System.Drawing.SizeF(6F, 14F));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = (new System.Drawing.Size(808, 466));
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = (true);
            this.Font = (new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0)));
            ForeColor = Color.Black;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = (this.menuStrip1);
            this.MinimumSize = (new System.Drawing.Size(600, 400));
            this.Name = ("Form1");
            Opacity = (0D);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = ("VisualTemplateDesigner");
            TopMost = (true);
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(Form1_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            splitContainer2.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            toolStrip4.ResumeLayout(false);
            toolStrip4.PerformLayout();
            contextMenuStrip3.ResumeLayout(false);
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            contextMenuStrip2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
