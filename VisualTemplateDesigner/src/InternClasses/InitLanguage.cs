/*
 * Localizes the shared designer form and writes the splash page into the HTML folder. DesignForm
 * must be assigned before any method runs, because all three read their controls from it.
 * SetLanguage loads program.ini for Settings.Language through LangCtrl and labels the menus. It
 * also stores Settings.LanguageFullPath and Settings.MsgNoProject, then calls SetToolTips.
 * LoadSplash puts Settings.MsgNoProject into the splash template, so it shows the localized text
 * only after SetLanguage has run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using VisualTemplateDesigner;
using Utilities;
using LangCtrl;
using DataObjects;

namespace VisualTemplateDesigner.InternClasses
{
	public static class InitLanguage
	{
		/// <summary>
		/// Shared form instance that every method dereferences; it must be set first.
		/// </summary>
		public static Form1 DesignForm;

		public static void LoadSplash()
		{
			// DPI is read from a Graphics created on the form. The finally block disposes that
			// Graphics even if reading DpiX throws.
			Graphics g=DesignForm.CreateGraphics();
			try
			{
				Settings.ScreenDpi=g.DpiX;
			}
			finally
			{
				g.Dispose();
			}

			// The loop ends only after index.php has been written. After each failed write, a
			// message box is shown and the template is read again.
			while (true)
			{
				// Reading the template sits outside the try, so an error while reading propagates
				// to the caller instead of starting another pass.
				TextReader tr=new StreamReader(Settings.MyExePath+"\\scripts\\assets\\splash.tpl");
				String myLocSplash=tr.ReadToEnd();
				// The {{_no_project}} placeholder takes Settings.MsgNoProject, which SetLanguage
				// assigns.
				myLocSplash=myLocSplash.Replace("{{_no_project}}", Settings.MsgNoProject);
				tr.Close();
				tr.Dispose();
				try
				{
					// StreamWriter replaces any existing index.php in Settings.MyHtmlPath with the
					// filled-in template.
					TextWriter twSplash=new StreamWriter(Settings.MyHtmlPath+"\\index.php");
					twSplash.Write(myLocSplash);
					twSplash.Close();
					twSplash.Dispose();
				}
				catch (Exception)
				{
					MessageBox.Show("Error:Loading splash");
					continue;
				}
				break;
			}
		}

		public static void SetToolTips()
		{
			// If tooltips are enabled, texts and tooltips come from the language file. Otherwise
			// they are cleared.
			if (ProgramSettings.Setup.ShowTooltips)
			{
				// Built the same way as the language file path in SetLanguage.
				String myLanguageFile=Settings.MyExePath+"\\language\\"+Settings.Language+"\\program.ini";
				LangCtrl.LangCtrl myLang=new LangCtrl.LangCtrl(myLanguageFile);

				DesignForm.toolStripButton14.ToolTipText=myLang.GetMessage("_show_in_selected_browser");
				DesignForm.toolStripLabel3.ToolTipText=myLang.GetMessage("_wlan_required");

				// "(F5)" is set in both branches, so this button keeps its text when tooltips are
				// off.
				DesignForm.toolStripButton1.Text="(F5)";
				DesignForm.toolStripButton1.ToolTipText=myLang.GetMessage("_browser_reload");
				DesignForm.toolStripLabel2.ToolTipText=myLang.GetMessage("_anchor_position");
				DesignForm.toolStripDropDownButton1.Text=myLang.GetMessage("_select_a_browser");
				DesignForm.toolStripButton19.Text=myLang.GetMessage("_handy_menu_settings");
				DesignForm.toolStripButton6.Text=myLang.GetMessage("_project_settings");
				DesignForm.toolStripButton10.Text=myLang.GetMessage("_delete");
				DesignForm.toolStripButton8.Text=myLang.GetMessage("_new_modul");
				DesignForm.toolStripButton9.Text=myLang.GetMessage("_move_up");
				DesignForm.toolStripButton11.Text=myLang.GetMessage("_move_down");
				DesignForm.toolStripButton12.Text=myLang.GetMessage("_reload_project");
				DesignForm.toolStripButton17.Text=myLang.GetMessage("_convert_to_multi");
				DesignForm.toolStripButton20.Text=myLang.GetMessage("_compile");

				// These reuse the keys of the File menu items set in SetLanguage. Every '&' is
				// stripped from the toolbar copies.
				DesignForm.toolStripButton22.Text=myLang.GetMessage("_mnu_new").Replace("&", "");
				DesignForm.toolStripButton23.Text=myLang.GetMessage("_mnu_open").Replace("&", "");
				DesignForm.toolStripButton24.Text=myLang.GetMessage("_mnu_save").Replace("&", "");

				// Each "<br>" in the message becomes Environment.NewLine, which splits the tooltip
				// over several lines.
				DesignForm.toolStripSplitButton1.ToolTipText=myLang.GetMessage("_mode_structure_tooltip").Replace("<br>", Environment.NewLine);

				// Releases the LangCtrl that was created for this branch.
				myLang.Dispose();
			}
			else
			{
				// With AutoToolTip off, a ToolStrip item no longer falls back to showing its Text
				// as a tooltip.
				DesignForm.toolStripButton14.AutoToolTip=false;
				DesignForm.toolStripButton1.AutoToolTip=false;

				DesignForm.toolStripButton14.ToolTipText="";
				DesignForm.toolStripLabel3.ToolTipText="";
				// Kept as "(F5)" even though the other button texts are emptied.
				DesignForm.toolStripButton1.Text="(F5)";
				DesignForm.toolStripButton1.ToolTipText="";
				DesignForm.toolStripLabel2.ToolTipText="";
				DesignForm.toolStripDropDownButton1.Text="";
				DesignForm.toolStripButton19.Text="";
				DesignForm.toolStripButton6.Text="";
				DesignForm.toolStripButton10.Text="";
				DesignForm.toolStripButton8.Text="";
				DesignForm.toolStripButton9.Text="";
				DesignForm.toolStripButton11.Text="";
				DesignForm.toolStripButton20.Text="";
				DesignForm.toolStripButton12.Text="";
				DesignForm.toolStripButton17.Text="";

				DesignForm.toolStripSplitButton1.ToolTipText="";
				DesignForm.toolStripSplitButton1.AutoToolTip=false;

				DesignForm.toolStripButton22.Text="";
				DesignForm.toolStripButton23.Text="";
				DesignForm.toolStripButton24.Text="";
			}
		}

		public static void SetLanguage()
		{
			// Example: Language "de" gives MyExePath\language\de\program.ini.
			String myLanguageFile=Settings.MyExePath+"\\language\\"+Settings.Language+"\\program.ini";
			// Same folder as the language file, with a trailing backslash.
			Settings.LanguageFullPath=Settings.MyExePath+"\\language\\"+Settings.Language+"\\";
			LangCtrl.LangCtrl myLang=new LangCtrl.LangCtrl(myLanguageFile);

			DesignForm.Text="Visual Template Designer "+Settings.CurrentVersion;
			DesignForm.dateiToolStripMenuItem.Text=myLang.GetMessage("_mnu_project");
			DesignForm.newToolStripMenuItem.Text=myLang.GetMessage("_mnu_new");
			DesignForm.openToolStripMenuItem.Text=myLang.GetMessage("_mnu_open");
			DesignForm.saveToolStripMenuItem.Text=myLang.GetMessage("_mnu_save");
			DesignForm.label1.Text=myLang.GetMessage("_please_wait");
			// Stored for LoadSplash, which writes it into the splash page.
			Settings.MsgNoProject=myLang.GetMessage("_no_project");
			DesignForm.resetprocessToolStripMenuItem.Text=myLang.GetMessage("_reset_process");
			DesignForm.processFensterAnzeigenToolStripMenuItem.Text=myLang.GetMessage("_show_php_process");

			// Clearing first keeps repeated calls from adding duplicate entries. The three areas
			// are added in a fixed order, so their indexes follow it.
			DesignForm.toolStripComboBox1.Items.Clear();
			DesignForm.toolStripComboBox1.Items.Add(myLang.GetMessage("_topofpage"));
			DesignForm.toolStripComboBox1.Items.Add(myLang.GetMessage("_mainarea"));
			DesignForm.toolStripComboBox1.Items.Add(myLang.GetMessage("_footerarea"));

			DesignForm.propertiesToolStripMenuItem.Text=myLang.GetMessage("_project_settings");
			DesignForm.copyToolStripMenuItem.Text=myLang.GetMessage("_wlan_copy2clipboard");
			DesignForm.allpreviewsToolStripMenuItem.Text=myLang.GetMessage("_all_previews_new");
			DesignForm.renderToolStripMenuItem.Text=myLang.GetMessage("_compile");
			DesignForm.converttoToolStripMenuItem.Text=myLang.GetMessage("_convert_to_multi");
			DesignForm.rToolStripMenuItem.Text=myLang.GetMessage("_remove_project");
			DesignForm.cleanupToolStripMenuItem.Text=myLang.GetMessage("_cleanup");
			DesignForm.exitToolStripMenuItem.Text=myLang.GetMessage("_exit");
			DesignForm.einstellungenToolStripMenuItem.Text=myLang.GetMessage("_mnu_settings");
			DesignForm.grafikenToolStripMenuItem.Text=myLang.GetMessage("_mnu_images");
			DesignForm.toolsToolStripMenuItem.Text=myLang.GetMessage("_mnu_tools");
			DesignForm.fensterToolStripMenuItem.Text=myLang.GetMessage("_mnu_windows");
			DesignForm.hilfeToolStripMenuItem.Text=myLang.GetMessage("_mnu_help");
			DesignForm.aboutToolStripMenuItem.Text=myLang.GetMessage("_mnu_about");
			DesignForm.startupToolStripMenuItem.Text=myLang.GetMessage("_mnu_startup");
			DesignForm.glossarToolStripMenuItem.Text=myLang.GetMessage("_mnu_glossar");
			DesignForm.firststepsToolStripMenuItem.Text=myLang.GetMessage("_mnu_firststeps");
			DesignForm.importToolStripMenuItem.Text=myLang.GetMessage("_mnu_imageimport");
			DesignForm.grafikBrowserToolStripMenuItem.Text=myLang.GetMessage("_mnu_imagebrowser");
			DesignForm.catManagerToolStripMenuItem.Text=myLang.GetMessage("_mnu_imagecats");
			DesignForm.searchToolStripMenuItem.Text=myLang.GetMessage("_mnu_helpsearch");
			DesignForm.managefontsToolStripMenuItem.Text=myLang.GetMessages("_mnu_managefonts");
			DesignForm.programSettingsToolStripMenuItem.Text=myLang.GetMessage("_mnu_appsettings");
			DesignForm.colorPickerToolStripMenuItem.Text=myLang.GetMessage("_mnu_colorpicker");
			DesignForm.screenRulerToolStripMenuItem.Text=myLang.GetMessage("_mnu_screenruler");
			DesignForm.screenCapsToolStripMenuItem.Text=myLang.GetMessage("_mnu_screencaps");
			DesignForm.presetManagerToolStripMenuItem.Text=myLang.GetMessage("_mnu_presetmanager");
			DesignForm.gradientEditorToolStripMenuItem.Text=myLang.GetMessage("_mnu_colorpalettes");
			DesignForm.windowResetToolStripMenuItem.Text=myLang.GetMessage("_mnu_resetwindow");
			DesignForm.columnSelectorToolStripMenuItem.Text=myLang.GetMessage("_mnu_colselector");

			DesignForm.navigationToolStripMenuItem.Text=myLang.GetMessage("_mnu_navigation");
			DesignForm.indexToolStripMenuItem.Text=myLang.GetMessage("_mnu_index");
			DesignForm.saveasToolStripMenuItem.Text=myLang.GetMessage("_mnu_saveas");
			DesignForm.toolStripMenuItem1.Text=myLang.GetMessage("_mode_structure");
			DesignForm.toolStripMenuItem2.Text=myLang.GetMessage("_mode_paragraphs");
			DesignForm.toolStripSplitButton1.Text=myLang.GetMessage("_mode_structure");
			
			DesignForm.qrcodeToolStripMenuItem.Text=myLang.GetMessage("_show_as_QrCode");
			// Not a language message. The text is an http address built from the local IPv4
			// address of the Ethernet interface, with port 9002.
			DesignForm.ipToolStripMenuItem.Text="http://"+Functions.GetLocalIPv4(System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)+":9002";

			// Disposed before SetToolTips runs, which opens its own LangCtrl on the same file.
			myLang.Dispose();
			// Running SetLanguage therefore also refreshes the toolbar texts and tooltips under
			// the current tooltip setting.
			SetToolTips();
		}
	}
}
