/*
 * Opens a help file that sits in the current working directory. The language name comes from the
 * file name of the language .ini path, for example "C:\lang\deutsch.ini" gives "deutsch".
 * Candidates are tried in a fixed order: the language-specific file before the generic one, and
 * .chm, then .pdf, then .rtf, then .txt. The first one found is used. chm and pdf files are handed
 * to the shell to open. rtf and txt files are shown in one TextViewer window, which is kept in a
 * field until it is disposed. The overload that takes a Button tracks the started process and
 * closes it again when that button is disposed.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace PluginIF {
	/// <summary>
	/// Öffnet die Hilfedatei chm, pdf, rtf (chm,pdf werden direkt geöffnet, rtf/txt als Fenster)
	/// </summary>
	public class Helper {
		/// <summary>
		/// Holds the open rtf/txt viewer; it is null when none is shown. Viewer_Disposed resets it.
		/// </summary>
		private TextViewer Viewer = null;

		/// <summary>
		/// Holds the process started by StartHelpProcess, so a later call or the owner's disposal
		/// can close it.
		/// </summary>
		private Process HelpProcess = null;
		public Helper() {
		}
/// <param name="language">Muss schon gesetzt sein</param>
		public void StartHelp(string language) {
			FileInfo fi = new FileInfo(language);
			string lang = fi.Name;
			lang = lang.Replace(".ini", "").Trim();
			string current = Directory.GetCurrentDirectory();
			if (File.Exists(current + "\\help_" + lang + ".chm")) {
				Process.Start(current + "\\help_" + lang + ".chm");
			} else if (File.Exists(current + "\\help.chm")) {
				Process.Start(current + "\\help.chm");
			} else if (File.Exists(current + "\\help_" + lang + ".pdf")) {
				Process.Start(current + "\\help_" + lang + ".pdf");
			} else if (File.Exists(current + "\\help.pdf")) {
				Process.Start(current + "\\help.pdf");
			} else if (File.Exists(current + "\\help_" + lang + ".rtf")) {
				// Only one viewer at a time: if one is already open, this call does nothing and
				// does not bring it to the front.
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
					this.Viewer.DataFile = current + "\\help_" + lang + ".rtf";
				// Resets Viewer to null when the window is disposed, so a later call can open a
				// new viewer.
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show();
			} else if (File.Exists(current + "\\help.rtf")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help.rtf";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show();
			} else if (File.Exists(current + "\\help_" + lang + ".txt")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help_" + lang + ".txt";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show();
			} else if (File.Exists(current + "\\help.txt")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help.txt";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show();
			}
		}
/// <summary>
/// Startet die Helpdatei im eigenen Browser
/// </summary>
/// <param name="file">Helpdatei muss existieren !</param>
		private void StartHelpProcess(string file) {
			if (this.HelpProcess != null) {
				if (!this.HelpProcess.HasExited) {
					try {
						this.HelpProcess.CloseMainWindow();
					}catch {
						this.HelpProcess.Kill();
					}
				}
				ProcessStartInfo ps = new ProcessStartInfo();
				ps.FileName = file;
				this.HelpProcess = Process.Start(ps);
			} else {
				ProcessStartInfo ps = new ProcessStartInfo();
				ps.FileName = file;
				this.HelpProcess = Process.Start(ps);
			}
		}
		/// <param name="language">Muss schon gesetzt sein</param>
		public void StartHelp(string language, Button myOwner) {
			FileInfo fi = new FileInfo(language);
			string lang = fi.Name;
			lang = lang.Replace(".ini", "").Trim();
			// Removing the handler before adding it keeps it attached once, however often help is
			// started from the same button.
			myOwner.Disposed -= new EventHandler(myOwner_Disposed);
			myOwner.Disposed += new EventHandler(myOwner_Disposed);
			string current = Directory.GetCurrentDirectory();
			if (File.Exists(current + "\\help_" + lang + ".chm")) {
				// Unlike the other overload, chm and pdf go through StartHelpProcess, so only one
				// tracked help process stays open.
				StartHelpProcess(current + "\\help_" + lang + ".chm");
			} else if (File.Exists(current + "\\help.chm")) {
				StartHelpProcess(current + "\\help.chm");
			} else if (File.Exists(current + "\\help_" + lang + ".pdf")) {
				StartHelpProcess(current + "\\help_" + lang + ".pdf");
			} else if (File.Exists(current + "\\help.pdf")) {
				StartHelpProcess(current + "\\help.pdf");
			} else if (File.Exists(current + "\\help_" + lang + ".rtf")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help_" + lang + ".rtf";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show(myOwner);
			} else if (File.Exists(current + "\\help.rtf")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help.rtf";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show(myOwner);
			} else if (File.Exists(current + "\\help_" + lang + ".txt")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help_" + lang + ".txt";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show(myOwner);
			} else if (File.Exists(current + "\\help.txt")) {
				if (this.Viewer != null) return;
				this.Viewer = new TextViewer();
				this.Viewer.PlugLang = language;
				this.Viewer.DataFile = current + "\\help.txt";
				this.Viewer.Disposed += new EventHandler(Viewer_Disposed);
				this.Viewer.Show(myOwner);
			}
		}
		/// <summary>
		/// Schließt den Browser, wenn Button(Parent) geschlossen wird.
		/// </summary>
		private void myOwner_Disposed(object sender, EventArgs e) {
			if (this.HelpProcess != null) {
				if (!this.HelpProcess.HasExited) {
					try {
						this.HelpProcess.CloseMainWindow();
					}catch {
						this.HelpProcess.Kill();
					}
				}
			}
		}
		/// <summary>
		/// Detaches itself and clears the field, which lets StartHelp create a new viewer.
		/// </summary>
		private void Viewer_Disposed(object sender, EventArgs e) {
			this.Viewer.Disposed -= new EventHandler(Viewer_Disposed);
			this.Viewer = null;
		}
		/// <summary>
		/// Reports whether a viewer is open and restores it from minimized if so.
		/// </summary>
		public bool CheckViewer() {
			if (this.Viewer == null) return false;
			else {
				if (this.Viewer.WindowState == FormWindowState.Minimized) this.Viewer.WindowState = FormWindowState.Normal;
				return true;
			}
		}
		/// <param name="language">Muss schon gesetzt sein</param>
		public bool CheckHelp(string language) {
			// Checks the same eight candidate names as StartHelp, without the Trim that StartHelp
			// applies to the language name. Returns true if any of them exists.
			FileInfo fi = new FileInfo(language);
			string lang = fi.Name;
			lang = lang.Replace(".ini", "");
			string current = Directory.GetCurrentDirectory();
			if (File.Exists(current + "\\help_" + lang + ".chm") || File.Exists(current + "\\help_" + lang + ".pdf") || File.Exists(current + "\\help_" + lang + ".rtf") || File.Exists(current + "\\help_" + lang + ".txt")) {
				return true;
			} else if (File.Exists(current + "\\help.chm") || File.Exists(current + "\\help.pdf") || File.Exists(current + "\\help.rtf") || File.Exists(current + "\\help.txt")) {
				return true;
			}
			else return false;

		}
	}
}
