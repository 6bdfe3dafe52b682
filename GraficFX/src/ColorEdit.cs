/*
 * Edits one picture with effects from the ImageDraw library and shows the result in a picture box
 * sized to the image inside an auto-scrolling panel. Load, or the open action, copies the source
 * as a PNG into the temp folder, and that copy is the base of a file-backed undo history. Each
 * committed effect renders from Picture, shows the output, replaces Picture and has MakeHistory
 * write a numbered step file, with Leading and Trailing counting steps for undo and redo. Dialog
 * effects render previews into PictureTmp through change handlers and commit them only when the
 * dialog returns "ok". The caller reads Ret and Img after the form closes, and closing removes
 * image files from the temp folder.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GraficFX
{
	public class ColorEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Language file path, given to the language control in Load and to every effect dialog so
		/// they read their texts from the same file.
		/// </summary>
		private string _langfile="";
		/// <summary>
		/// Result read by the caller after the form closes; it starts as "cancel".
		/// </summary>
		private string _ret="cancel";
		/// <summary>
		/// Image handed back to the caller; it stays null unless the confirm button copies the
		/// shown image into it.
		/// </summary>
		private System.Drawing.Image _img = null;
		/// <summary>
		/// Folder for the base copy and the step files. Step paths append the number straight after
		/// this text, while the base copy adds "/0000.png", so both forms of join are in use.
		/// </summary>
		private string _tempfolder="";
		/// <summary>
		/// File opened in Load. Load replaces it with the path of the PNG copy in the temp folder,
		/// and undo then treats it as the image before step 0. The default is a relative name, so
		/// it is resolved against the working directory.
		/// </summary>
		private string _editfile="55.png";
		/// <summary>
		/// Folder of the image pool; the pool action writes entries to images.xml in it and also
		/// gives it to the import dialog.
		/// </summary>
		private string _importpath = string.Empty;
		
		/// <summary>
		/// Designer controls. pictureBox1 sits inside panel3, which scrolls, and its Image is the
		/// only on-screen view of the current state.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem sharpenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem flipToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem horizontalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vertikalToolStripMenuItem;
		/// <summary>
		/// Polls Leading and Trailing to enable the undo and redo buttons. The designer sets no
		/// Interval, so the Windows Forms default of 100 ms applies.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem farbsättigungToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem huwToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stilierungToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem graustufenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sepiaToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem negativToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem solarizeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tintToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem gammaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hueToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem rotate180ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem embossToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gausseToolStripMenuItem;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Started when the user declines to overwrite on save; its tick only stops it again.
		/// </summary>
		private System.Windows.Forms.Timer timer2;
		/// <summary>
		/// File name of the last loaded picture, with extension and without folder. The pool action
		/// builds the name of its saved copy from it.
		/// </summary>
		private string ImportImage = "";

		/// <summary>
		/// Message pump timer with a 300 ms interval, enabled only while the fade action renders.
		/// </summary>
		private System.Windows.Forms.Timer ApplEvent;
		private System.Windows.Forms.ToolStripMenuItem roteAugenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		

		/// <summary>
		/// pictureBox1_Click returns at once while this is false, so the zoom dialog does not open.
		/// </summary>
		private bool ZoomActive=false;

		/// <summary>
		/// Path of the step file written or shown last; the red-eye and crop dialogs receive it as
		/// ImgFile.
		/// </summary>
		string CurrentFile=String.Empty;
		/// <summary>
		/// Set to the base copy path on load and on open.
		/// </summary>
		string OrgFile=string.Empty;

		/// <summary>
		/// Count of steps applied to the picture on display. Step n lives in file n.png in the temp
		/// folder, and 0 means the base copy is shown.
		/// </summary>
		long Leading = 0;
		/// <summary>
		/// Count of step files that redo may still reach. Leading below Trailing means redo is
		/// possible; MakeHistory sets both equal.
		/// </summary>
		long Trailing = 0;

		/// <summary>
		/// Fill passed to ImageElement.GetOutputImage by the element-rendered grayscale, crop and
		/// resize actions; the pictureBox5, 6 and 7 handlers change its colour.
		/// </summary>
		private Neodynamic.SDK.ImageDraw.Fill fill = new Neodynamic.SDK.ImageDraw.Fill(Color.Transparent);
		/// <summary>
		/// Committed image: every effect reads from it, saving writes it, and it is null until a
		/// file is loaded.
		/// </summary>
		System.Drawing.Image Picture = null;
		/// <summary>
		/// Latest preview from an open effect dialog, copied into Picture when the dialog returns
		/// "ok".
		/// </summary>
		System.Drawing.Image PictureTmp = null;
		/// <summary>
		/// Canvas background for each ImageDraw render in this form; it starts transparent, so
		/// uncovered areas stay transparent.
		/// </summary>
		System.Drawing.Color FillColor = Color.Transparent;
		/// <summary>
		/// Form-level canvas that keeps its elements between calls; button3_Click and the drag
		/// handlers add to it. Several preview handlers declare a local named IMG that hides this
		/// field.
		/// </summary>
		Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
		/// <summary>
		/// The one rectangle that button3_Click places and the mouse handlers move.
		/// </summary>
		Neodynamic.SDK.ImageDraw.RectangleShapeElement rectElem = new Neodynamic.SDK.ImageDraw.RectangleShapeElement();
		/// <summary>
		/// Working directory saved before the save dialog opens and set again in FileOk.
		/// </summary>
		string dir="";
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls. LangFile, TempFolder, EditFile and Importpath have to be set
		/// before the form is shown, because Load reads them.
		/// </summary>
		public ColorEdit()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
		}

		/// <summary>
		/// Path of the language file, passed on unchanged to the language control and the dialogs.
		/// </summary>
		public string LangFile 
		{
			get
			{
				return _langfile;
			}
			set
			{
				_langfile=value;
			}

		}

		/// <summary>
		/// "ok" after the confirm button, otherwise the initial "cancel"; the caller checks it
		/// before using Img.
		/// </summary>
		public string Ret 
		{
			get
			{
				return _ret;
			}
			set
			{
				_ret=value;
			}

		}
		/// <summary>
		/// Read by the caller after closing; holds the image that was on display when the confirm
		/// button was pressed.
		/// </summary>
		public System.Drawing.Image Img 
		{
			get
			{
				return _img;
			}
			set
			{
				_img=value;
			}

		}
		/// <summary>
		/// Load and open save the base copy here, so the folder has to exist before the form loads.
		/// Closing deletes the image files in it.
		/// </summary>
		public string TempFolder 
		{
			get
			{
				return _tempfolder;
			}
			set
			{
				_tempfolder=value;
			}

		}

		/// <summary>
		/// Set it to the picture to edit before showing the form. After Load it returns the path of
		/// the temp PNG copy, not the value that was set.
		/// </summary>
		public string EditFile
		{
			get
			{
				return _editfile;
			}
			set
			{
				_editfile=value;
			}

		}

		/// <summary>
		/// Pool folder used by the pool action for images.xml and by its import dialog.
		/// </summary>
		public string Importpath
		{
			get
			{
				return _importpath;
			}
			set
			{
				_importpath=value;
			}

		}

		// Diese Methode wird für Initialisierungen verwendet
		private void GrafixFX_Load(object sender, System.EventArgs e)
		{
			// The SDK licence is set on static members before any SDK object does its work in this
			// form.
			Neodynamic.SDK.ImageDraw.ImageDraw.LicenseOwner = "YOUR_LICENSE_OWNER";
			Neodynamic.SDK.ImageDraw.ImageDraw.LicenseKey = "YOUR_LICENSE_KEY";
			
			// Reads the form title and the undo and redo button texts from the language file; the
			// control is disposed as soon as the texts are set.
			LangCtrl.LangCtrl lg=new LangCtrl.LangCtrl();
			lg.LangFile=_langfile;
			lg.Init();
			this.Text = lg.GetMessages("_graphic_edit");
			toolStripButton6.Text = lg.GetMessages("_undo");
			toolStripButton7.Text = lg.GetMessages("_redo");
			lg.Dispose();

			// The handler is attached here, so the temp cleanup runs only for forms that went
			// through Load.
			this.FormClosing += new FormClosingEventHandler(GrafixEdit_FormClosing);

			// With no file, or a missing one, the form opens empty. The effects menu stays
			// disabled, as the designer leaves it, so no effect can run on a null Picture.
			if (!String.IsNullOrEmpty(_editfile) && System.IO.File.Exists(_editfile))
			{
				// Enabled only once a picture exists, because every effect reads Picture.
				toolStripDropDownButton1.Enabled = true;
				System.IO.FileInfo fi = new System.IO.FileInfo(_editfile);
				// Keeps only the file name, which the pool action later uses to name its PNG.
				ImportImage = fi.Name;
				// Opened read-only with FileShare.Read, so other readers can keep the source file
				// open.
				System.IO.Stream s =System.IO.File.Open(_editfile,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
			
				// This first decode is shown only until DrawImage below replaces it with Picture.
				pictureBox1.Image = System.Drawing.Image.FromStream(s);
				// Rewinds the stream so the second FromStream decodes from the start of the file
				// again.
				s.Position = 0;
				System.Drawing.Image img = System.Drawing.Image.FromStream(s);
				
				// Re-encodes the source as PNG, so the base and every step file share one format
				// whatever the input type.
				img.Save(_tempfolder +"/0000.png",System.Drawing.Imaging.ImageFormat.Png);
				
				// Closing the stream releases the caller's file; nothing below reads it again.
				s.Close();
				s.Dispose();
				img.Dispose();

				// From here on the edit file is the PNG copy in the temp folder and not the
				// caller's file.
				_editfile = _tempfolder +"/0000.png";
				// The copy is read back from disk, so Picture starts from exactly what the base
				// file holds.
				System.IO.Stream b =System.IO.File.Open(_editfile,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
				// Copying into a new Bitmap detaches Picture from the stream, which GDI+ otherwise
				// needs open for as long as the image lives; that lets the stream close right
				// after.
				using (System.Drawing.Image tmpimg = System.Drawing.Image.FromStream(b))
					Picture = new System.Drawing.Bitmap(tmpimg);
				b.Close();
				b.Dispose();
				// CurrentFile and OrgFile both point at the base copy until the first step is
				// written.
				CurrentFile = _editfile;
				DrawImage(Picture);
				OrgFile = _editfile;
				// White background replaces the designer's WhiteSmoke, so transparent areas show
				// as white.
				pictureBox1.BackColor = System.Drawing.Color.White;

			}
			// Starts the polling that keeps the undo and redo buttons in step with Leading and
			// Trailing.
			timer1.Enabled=true;
		}



		// Returns an array of strings with the matching filenames
		public string[] GetFiles(string imageFolder, string filter)
		{
			// Collects matches for each pattern. Overlapping patterns give duplicates:
			// "*.png;*.png" returns every PNG twice.
			List<string> results = new List<string>();

			//filter can be:
			//multiple filters of the same type: "*.bmp;*.gif;*.png;*.jpg"
			//only one filter: "*.jpg"
			string[] filterarr = filter.Split(';');
			// Each pattern is passed to Directory.GetFiles on its own, which throws if imageFolder
			// does not exist.
			foreach(string filterItem in filterarr)
			{
				results.AddRange(System.IO.Directory.GetFiles(imageFolder, filterItem));
			}

			string[] fileResults = new string[results.Count];
			results.CopyTo(fileResults);
			// Sorting compares whole strings, so "10.png" comes before "2.png".
			Array.Sort<string>(fileResults);   //Explicit Array.Sort() string!)
			return fileResults;
		}

		/// <summary>
		/// On close, removes every jpg, png, bmp and gif in the temp folder, including the 0000.png
		/// base and all step files. Anything else placed in that folder with these extensions is
		/// removed as well.
		/// </summary>
		private void GrafixEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The pattern list covers the base copy and every step file, since all of them are
			// PNGs.
			string[] files = GetFiles(_tempfolder,"*.jpg;*.png;*.bmp;*.gif");
			foreach (string imgFile in files)
			{ 
				// The FileInfo only yields the full path; File.Delete throws if a file is locked,
				// which would stop the cleanup partway.
				System.IO.FileInfo fi = new System.IO.FileInfo(imgFile);
				System.IO.File.Delete(fi.FullName);
			}
		}
		private void pictureBox6_Click(object sender, System.EventArgs e)
		{
			// Later element-rendered effects leave uncovered areas transparent.
			fill.BackgroundColor = Color.Transparent;
		}

		private void pictureBox7_Click(object sender, System.EventArgs e)
		{
			// Later element-rendered effects fill uncovered areas with black.
			fill.BackgroundColor = Color.Black;
		}

		private void pictureBox5_Click(object sender, System.EventArgs e)
		{
			// Later element-rendered effects fill uncovered areas with white.
			fill.BackgroundColor = Color.White;
		}

		
		
		/// <summary>
		/// Live preview for the brightness/contrast dialog. Each change starts again from the
		/// committed Picture, so slider moves do not add up. Brightness is rendered first, and
		/// contrast is then applied to that result.
		/// </summary>
		private void br_FxChange(object sender, FX_Dialogs.FXArgs pa)
		{
			// A new canvas for each change, so preview elements never reach the form-level canvas.
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			string[] DataString = pa.Parameter();
			
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			// Reads the committed Picture and not the last preview, which keeps the result the
			// same however often the slider moves.
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.AdjustBrightness br = new Neodynamic.SDK.ImageDraw.AdjustBrightness();
			// DataString[0] is brightness and DataString[1] is contrast. Convert.ToInt16 throws on
			// text that is not a number or lies outside -32768..32767.
			br.Level=System.Convert.ToInt16(DataString[0]);
			// The first render applies brightness only, and its output becomes the input of the
			// contrast element.
			Element1.Actions.Add(br);
			IMG.Elements.Add(Element1);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			// Intermediate result held in PictureTmp until line-end reassignment from the display.
			PictureTmp=IMG.GetOutputImage();
			Neodynamic.SDK.ImageDraw.AdjustContrast br1 = new Neodynamic.SDK.ImageDraw.AdjustContrast();
			br1.Level=System.Convert.ToInt16(DataString[1]);
			Neodynamic.SDK.ImageDraw.ImageElement Element2 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element2.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			// The contrast element starts from the brightness result.
			Element2.SourceImage=PictureTmp;

			Element2.Actions.Add(br1);

			// Element1 stays on the same canvas, so the output draws the brightness-only image
			// with the contrast result over it at the same place.
			IMG.Elements.Add(Element2);

			this.DrawImage(IMG.GetOutputImage());
			// The preview image is kept in PictureTmp, and the opening handler commits it if the
			// dialog returns "ok".
			PictureTmp=pictureBox1.Image;
		}

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Shows a checkerboard resource behind a transparent box so that transparent areas can be
		/// seen. The zoom view checks BackgroundImage to choose its checkerboard mode.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			this.pictureBox1.BackColor=System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage=WindowsFormsApplication1.Properties.Resources._89;
			
		}

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// Clearing BackgroundImage removes the checkerboard, so the zoom view falls back to
			// the plain colour.
			pictureBox1.BackColor=System.Drawing.Color.Black;
			pictureBox1.BackgroundImage=null;
			
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// Same as the black button, but with a white background.
			pictureBox1.BackColor=System.Drawing.Color.White;
			pictureBox1.BackgroundImage=null;
			
		}

		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			FX_Dialogs.Macros mc=new FX_Dialogs.Macros();
			mc.ShowDialog();
		}

		#region Evenets


		private void graustufenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		

			
		}

		private void sepiaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void negateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
			
		}

		private void solarizeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
			
		}

		private void sharpenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Fixed effects follow one pattern: wrap Picture in an element, add one action, render
			// on a FillColor canvas, show it, render again into Picture, and record a step.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage = Picture;
			Neodynamic.SDK.ImageDraw.Sharpen sh = new Neodynamic.SDK.ImageDraw.Sharpen();
			Element1.Actions.Add(sh);
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			// The canvas is rendered twice, so the displayed image and Picture are separate
			// objects with the same content.
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			// MakeHistory writes Picture to the next step file and cuts off redo.
			MakeHistory(Picture);
		}

		private void horizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage = Picture;
			Neodynamic.SDK.ImageDraw.Flip flip = new Neodynamic.SDK.ImageDraw.Flip();

			// Mirrors left and right; the size stays the same.
			flip.Type=Neodynamic.SDK.ImageDraw.FlipType.Horizontal;

			Element1.Actions.Add(flip);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();

			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void vertikalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage = Picture;
			Neodynamic.SDK.ImageDraw.Flip flip = new Neodynamic.SDK.ImageDraw.Flip();
			// Mirrors top and bottom; the size stays the same.
			flip.Type=Neodynamic.SDK.ImageDraw.FlipType.Vertical;

			Element1.Actions.Add(flip);
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void schwarzWeissToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
			
		}

		/// <summary>
		/// Undo. Leading is the count of applied steps, so the image to show is the step before the
		/// last one. Example: with Leading=3 the files are 0.png, 1.png and 2.png; undo shows 1.png
		/// and sets Leading to 2.
		/// </summary>
		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			
			// At Leading 0 the base copy is on display and there is nothing to undo.
			if (Leading > 0)
			{
				// With only one step applied, the base is the PNG copy of the loaded picture
				// rather than a numbered step file.
				if ((Leading - 1) == 0)
				{
					// After Load or open, _editfile names the temp base copy, so this reloads the
					// picture as it was before any step.
					System.IO.Stream b = System.IO.File.Open(_editfile,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
					using (System.Drawing.Image tmpimg = System.Drawing.Image.FromStream(b))
						this.DrawImage(new System.Drawing.Bitmap(tmpimg));
					b.Close();
					b.Dispose();
					CurrentFile = _editfile;
				}
				else
				{
			
					// Leading-1 is the step being undone, so Leading-2 is the one to show.
					long previous = Leading - 2;

					// Example: Leading=3 opens 1.png from the temp folder.
					System.IO.Stream a = System.IO.File.Open(_tempfolder +previous.ToString()+".png",System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
					using (System.Drawing.Image tmpimg = System.Drawing.Image.FromStream(a))
						this.DrawImage(new System.Drawing.Bitmap(tmpimg));
					a.Close();
					a.Dispose();
					CurrentFile = _tempfolder +previous.ToString()+".png";

				}
				// Picture must follow the display, because every later effect is built from
				// Picture.
				Picture = pictureBox1.Image;
				// The box is resized from the image just drawn; DrawImage has already done the
				// same, so the size stays the same.
				UpdateBox();
				// Trailing is left alone, so the undone step stays reachable by redo.
				Leading = Leading -1;
			}

		}

		

		/// <summary>
		/// Redo. Step file Leading.png is the next one that was undone, so it is shown and Leading
		/// moves forward by one. It does nothing once Leading catches up with Trailing.
		/// </summary>
		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
			// Example: Leading=2 and Trailing=4 shows 2.png and moves Leading to 3; one more redo
			// shows 3.png and leaves Leading equal to Trailing.
			if (this.Trailing > this.Leading) 
			{
				System.IO.Stream a = System.IO.File.Open(_tempfolder +this.Leading.ToString()+".png",System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
				using (System.Drawing.Image tmpimg = System.Drawing.Image.FromStream(a))
					this.DrawImage(new System.Drawing.Bitmap(tmpimg));
				a.Close();
				a.Dispose();
			
				// Picture has to follow the restored image, because the next effect starts from
				// it.
				Picture = pictureBox1.Image;
				UpdateBox();
				// CurrentFile is set from Leading before the increment, so it names the file just
				// shown.
				CurrentFile = _tempfolder +Leading.ToString()+".png";
				Leading ++;
			}
			
		}

		

		

		
		/// <summary>
		/// Stores one committed edit as step file Leading.png, then advances Leading. Trailing is
		/// set to Leading, which drops any redo steps. Example: with Leading=3 and Trailing=5 after
		/// two undos, a new edit writes 3.png and leaves Leading=Trailing=4, so 4.png can no longer
		/// be reached by redo.
		/// </summary>
		private void MakeHistory(Image img)
		{
			// A file left from an undone branch or an earlier picture may already hold this
			// number, so it is removed before the new step is written.
			if (System.IO.File.Exists(_tempfolder +Leading.ToString()+ ".png"))
				System.IO.File.Delete(_tempfolder +Leading.ToString()+ ".png");

			// The file name uses the count before the increment, so the first step after a fresh
			// load is 0.png.
			try
			{
				// Saving as PNG keeps transparency for undo and redo.
				img.Save(_tempfolder +Leading.ToString()+ ".png",System.Drawing.Imaging.ImageFormat.Png);
				CurrentFile=_tempfolder +Leading.ToString()+ ".png";
			}
			catch
			{
				// A failed save shows only the step number, and Leading still advances, so the
				// step counts even though its file was not written.
				System.Windows.Forms.MessageBox.Show(Leading.ToString());
			}
			// Leading advances whether or not the save worked.
			Leading +=1;
			// Setting Trailing down to Leading is what cuts off redo after a new edit.
			Trailing = Leading;
		}

		/// <summary>
		/// Polls the undo state to enable or disable the undo and redo buttons, rather than
		/// updating them at each place that changes Leading or Trailing. The timer is stopped while
		/// it works so a slow tick does not stack up.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Stopping the timer during the tick keeps a second tick from starting before the
			// buttons are set.
			timer1.Enabled=false;
			// Redo is offered only while undone steps exist, that is while Trailing is above
			// Leading.
			if (Trailing == Leading)
			{
				toolStripButton7.Enabled=false;
			}
			else 
			{
				toolStripButton7.Enabled=true;
			}
			// Undo is offered as soon as one step exists.
			if (Leading ==0)
			{
				toolStripButton6.Enabled=false;
			}
			else
			{
				toolStripButton6.Enabled=true;
			}
			
			// Restarting here keeps the polling going for the life of the form.
			timer1.Enabled=true;
		}

		private void farbSättigungToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Saturation preview. Like the others, it starts from Picture and writes only to
		/// PictureTmp, so cancelling leaves the committed image unchanged.
		/// </summary>
		private void br_SatChange(object sender, FX_Dialogs.FXArgs pa)
		{
		
			// DataString[0] is the saturation level; Convert.ToInt16 throws on text that is not a
			// whole number in Int16 range.
			string[] DataString = pa.Parameter();

			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.AdjustSaturation br = new Neodynamic.SDK.ImageDraw.AdjustSaturation();

			br.Level = System.Convert.ToInt16(DataString[0]);

			Element1.Actions.Add(br);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			
			IMG.Elements.Add(Element1);
			
			
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			// The canvas is rendered twice, once for the display and once for the stored preview.
			this.DrawImage(IMG.GetOutputImage());

			PictureTmp=IMG.GetOutputImage();
		}

		/// <summary>
		/// Places a 200x100 rounded rectangle at 20,20 on the form-level IMG and hooks up mouse
		/// handlers for dragging it. The handlers are attached again on every call.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			// Each click adds another copy of the picture element to the form-level canvas, so
			// repeated clicks stack elements.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			IMG.Elements.Add(Element1);
		
			// The rectangle is transparent inside with a stroke of 2 and rounded corners, so only
			// its outline shows over the picture.
			rectElem.Width = 200;
			rectElem.Height =100;
			rectElem.Fill.BackgroundColor= Color.Transparent;
			rectElem.StrokeWidth =2;
			rectElem.Corners= Neodynamic.SDK.ImageDraw.Corners.Rounded ;
			rectElem.X=20;
			rectElem.Y=20;
			
			// The same rectangle object is added to the canvas on each click.
			IMG.Elements.Add(rectElem);
			this.DrawImage(IMG.GetOutputImage());

			// The result goes only to PictureTmp and the display; Picture and the history stay
			// unchanged.
			PictureTmp=IMG.GetOutputImage();
			// MouseDown is wired to the handler named for clicks. Each call adds one more
			// MouseDown and MouseUp subscription.
			pictureBox1.MouseDown += new MouseEventHandler(pictureBox1_MouseClick);
			pictureBox1.MouseUp += new MouseEventHandler(pictureBox1_MouseUp);
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Ends a drag: the default cursor returns and mouse moves stop updating the rectangle.
			pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
			// Delegates compare equal by target and method, so this removes one earlier MouseMove
			// subscription.
			pictureBox1.MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
		}

		/// <summary>
		/// The element is removed and added again so it ends up last in the list, and the draft
		/// output is used for a faster redraw during the drag.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Remove then Add puts the rectangle last, and later elements are drawn on top.
			IMG.Elements.Remove(rectElem);		
			// Takes the mouse position in box coordinates, which equal image pixels because the
			// box is sized to the image.
			rectElem.X=e.X;
			rectElem.Y=e.Y;
			IMG.Elements.Add(rectElem);
			// Draft output keeps each move fast; nothing here renders a final image.
			this.DrawImage(IMG.GetDraftImage());
		}

		/// <summary>
		/// Left mouse down toggles the move cursor and starts following the mouse; MouseUp detaches
		/// the move handler again.
		/// </summary>
		private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Other buttons are ignored, so a right click neither changes the cursor nor starts a
			// drag.
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// The cursor switches between SizeAll and Default on each left press.
				if (pictureBox1.Cursor != System.Windows.Forms.Cursors.SizeAll)
				{
					pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeAll;
				}
				else
				{
					pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
				}
				// Every left press adds another MouseMove subscription; each MouseUp removes one.
				pictureBox1.MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
			}
		}

		/// <summary>
		/// Opens another picture and starts a new history: the copy replaces 0000.png, and both
		/// Leading and Trailing go back to 0. Older step files stay in the temp folder but are
		/// overwritten as new steps are made.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The file dialog can change the process working directory, so it is saved here and
			// restored on both paths.
			string old = System.IO.Directory.GetCurrentDirectory();
			// A local dialog is used here, not the designer's openFileDialog1.
			System.Windows.Forms.OpenFileDialog FD = new System.Windows.Forms.OpenFileDialog();
			// The filter allows png, gif, bmp and jpg, the same set that the close cleanup
			// deletes.
			FD.Filter="Grafik Dateien |*.png;*.gif;*.bmp;*.jpg";
			if (FD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Restoring before any file work keeps relative paths resolving as they did before
				// the dialog.
				System.IO.Directory.SetCurrentDirectory(old);
				_editfile=FD.FileName;
				System.IO.FileInfo fi = new System.IO.FileInfo(_editfile);
				ImportImage = fi.Name;

				toolStripDropDownButton1.Enabled = true;
				// Same copy steps as in Load, except the box is not filled from the source stream
				// first.
				System.IO.Stream s =System.IO.File.Open(_editfile,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
			
				System.Drawing.Image img = System.Drawing.Image.FromStream(s);
				
				// Overwrites the base copy of the previous picture, so undo can no longer reach
				// it.
				img.Save(_tempfolder +"/0000.png",System.Drawing.Imaging.ImageFormat.Png);
				
				s.Close();
				s.Dispose();
				img.Dispose();

				// From here on the open file is the temp copy, as after Load.
				_editfile = _tempfolder +"/0000.png";
				System.IO.Stream b =System.IO.File.Open(_editfile,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
				using (System.Drawing.Image tmpimg = System.Drawing.Image.FromStream(b))
					Picture = new System.Drawing.Bitmap(tmpimg);
				b.Close();
				b.Dispose();
				CurrentFile = _editfile;
				DrawImage(Picture);
				OrgFile = _editfile;

				// Resetting both counters disables undo and redo on the next timer tick.
				Trailing = 0;
				Leading = 0;
				// DrawImage has already sized the box, so this call leaves the size unchanged.
				UpdateBox();
				pictureBox1.BackColor = System.Drawing.Color.White;

			}

			// Runs on both paths, so cancelling the dialog also restores the working directory.
			System.IO.Directory.SetCurrentDirectory(old);
		}

		private void fadeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.RoundCorners fade = new Neodynamic.SDK.ImageDraw.RoundCorners();
			// Fixed roundness of 20; the corners outside the curve take the canvas colour,
			// transparent by default.
			fade.Roundness = 20;
			Element1.Actions.Add(fade);
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void shadowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			// The drop shadow uses the library's default settings, since no property is set.
			Neodynamic.SDK.ImageDraw.DropShadow shadow = new Neodynamic.SDK.ImageDraw.DropShadow();
			Element1.Actions.Add(shadow);
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		/// <summary>
		/// Pattern shared by all dialog-driven effects. PictureTmp starts as the committed Picture,
		/// so "ok" without any change still records a step. On "ok" the last preview becomes
		/// Picture and a history step; otherwise the committed Picture is drawn again to discard
		/// the preview. The handler is detached afterwards so the dialog instance holds no
		/// reference to this form.
		/// </summary>
		private void xToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Every dialog-driven effect runs the same way: hook the change handler, set
			// PictureTmp to Picture, show the dialog modally, then commit or redraw.
			FX_Dialogs.Brightness br = new FX_Dialogs.Brightness();
			
			// The handler has to be attached before ShowDialog, because previews are raised while
			// the modal dialog is open.
			br.FxChange+=new FX_Dialogs.Brightness.ChangingHandler(this.br_FxChange);
			br.LangFile=_langfile;
			// With PictureTmp equal to Picture, an "ok" without any change records an unchanged
			// step.
			PictureTmp=Picture;
			br.ShowDialog();
			// String equality here is case-sensitive, so only exactly "ok" commits the preview.
			if (br.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				// Drawing Picture again puts the committed image back over the last preview.
				this.DrawImage(Picture);
			}
			br.FxChange -= new FX_Dialogs.Brightness.ChangingHandler(this.br_FxChange);
		}

		private void farbsättigungToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// The saturation dialog follows the brightness pattern, with br_SatChange as its
			// preview handler.
			FX_Dialogs.Saturation br = new FX_Dialogs.Saturation();
			br.SatChange+=new FX_Dialogs.Saturation.ChangingHandler(this.br_SatChange);
			br.LangFile=_langfile;
			PictureTmp=Picture;
			br.ShowDialog();
			if (br.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				// DrawImage has already set this image, so the box already shows Picture.
				pictureBox1.Image=Picture;
			}
			br.SatChange -= new FX_Dialogs.Saturation.ChangingHandler(this.br_SatChange);
		}

		/// <summary>
		/// Greyscale rendered straight from the element with the form's fill, without a separate
		/// ImageDraw canvas.
		/// </summary>
		private void graustufenToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Unlike the other grayscale handler, this one renders through the form's fill and not
			// through a canvas with FillColor.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.ConvertToGrayscale ch = new Neodynamic.SDK.ImageDraw.ConvertToGrayscale();
			Element1.Actions.Add(ch);
			// The element is rendered twice, once for the display and once for Picture.
			this.DrawImage(Element1.GetOutputImage(fill));

			Picture = Element1.GetOutputImage(fill);
			MakeHistory(Picture);
		}

		/// <summary>
		/// Sizes the picture box to the image, so the auto-scrolling panel around it shows scroll
		/// bars for images larger than the view.
		/// </summary>
		private void DrawImage(System.Drawing.Image img)
		{
			// The box is sized to the image; a null image throws here after Image has been set.
			pictureBox1.Image = img;
			pictureBox1.Height = img.Height;
			pictureBox1.Width = img.Width;
		}

		private void removeTransparentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Cuts a fixed 100 px strip from the left side and keeps the full height. Example: 640x480
		/// becomes 540x480. Pictures 100 px wide or narrower give a width of zero or less.
		/// </summary>
		private void cropToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The crop keeps X at 100 and the full height, so only the left edge is cut.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Crop cp = new Neodynamic.SDK.ImageDraw.Crop();
			// Width and height come from Picture, the committed image, not from the display.
			SizeF a = Picture.Size;
			cp.X = 100;
			cp.Y = 0;

			// Convert.ToInt16 of a float rounds to the nearest whole number and throws for results
			// above 32767.
			cp.Width = System.Convert.ToInt16(a.Width - 100);
			cp.Height =System.Convert.ToInt16(a.Height);
			Element1.Actions.Add(cp);
			// The element is rendered twice, once for the display and once for Picture.
			this.DrawImage(Element1.GetOutputImage(fill));

			Picture = Element1.GetOutputImage(fill);
			Neodynamic.SDK.ImageDraw.ImageElement Element2 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element2.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element2.SourceImage=Picture;
			cp.X = 0;
			cp.Y = 0;

			cp.Width = 450;
			cp.Height = 500;
			// Records the cropped image as the next step.
			MakeHistory(Picture);
			
		}

		/// <summary>
		/// Returns the file of the step now shown: the base copy while no step is applied,
		/// otherwise step Leading-1. This follows the same numbering as undo.
		/// </summary>
		private string GetCurrentImage()
		{
			// With no step applied, the base copy is the current image.
			if (this.Leading == 0)
			{
				return _editfile;
			}
			else 
			{
				// Example: Leading=2 gives 1.png in the temp folder, the file undo would show at
				// Leading=2.
				return _tempfolder + (this.Leading-1).ToString() + ".png";
			}
		}

		/// <summary>
		/// Zoom opens only when ZoomActive is set. It shows the current step file, not the unsaved
		/// preview, with the same background as the box.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			if (!ZoomActive) return;
			// The zoom dialog reads the image from disk, so a preview that has not been committed
			// is not shown.
			FX_Dialogs.ZoomImage zi = new FX_Dialogs.ZoomImage();
			zi.ImgFile = GetCurrentImage();
			try
			{
				// The zoom view gets the same background colour as the box.
				zi.PictColor=this.pictureBox1.BackColor;
				// The checkerboard is shown only while the box has a background image, which only
				// the checkerboard button sets.
				if (pictureBox1.BackgroundImage !=null)
					zi.CheckerBoard = true;
				zi.ShowDialog();
			}
			catch(Exception ex)
			{
				// Any exception from the dialog is shown as full text, and the editor stays open.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Resize with a 200x200 target and the height-driven aspect ratio mode.
		/// </summary>
		private void resizeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Resizes the committed Picture to a 200 by 200 target; the lock mode decides the
			// final aspect.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Resize rs = new Neodynamic.SDK.ImageDraw.Resize();
			// High interpolation gives smoother scaling at a higher cost.
			rs.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rs.Height = 200;
			rs.Width = 200;
			rs.LockAspectRatio=Neodynamic.SDK.ImageDraw.LockAspectRatio.Download_Height_Change_Width;
			Element1.Actions.Add(rs);
			
			this.DrawImage(Element1.GetOutputImage(fill));

			Picture = Element1.GetOutputImage(fill);
			// The box is already sized by DrawImage, so this changes nothing.
			UpdateBox();
			MakeHistory(Picture);

		}

		/// <summary>
		/// Same sizing as DrawImage, taken from the image already in the box. It throws if the box
		/// has no image.
		/// </summary>
		private void UpdateBox()
		{
			pictureBox1.Width = pictureBox1.Image.Width;
			pictureBox1.Height = pictureBox1.Image.Height;
		}
		/// <summary>
		/// Vertical film strip frame of 180x180 with roundness 5. It is added to the canvas
		/// actions, so it applies to the whole composed canvas rather than only to the picture
		/// element.
		/// </summary>
		private void featherToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The film strip frame is built around the whole rendered canvas.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Filmstrip ft = new Neodynamic.SDK.ImageDraw.Filmstrip();
			ft.Orientation=Neodynamic.SDK.ImageDraw.FilmstripOrientation.Vertical;
			ft.Height=180;
			ft.Width=180;
			ft.Roundness=5;
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			// Canvas actions act on the composed canvas, so the frame also covers the FillColor
			// background.
			img.Actions.Add(ft);
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		/// <summary>
		/// Polaroid frame: the bottom padding of 35 is larger than the 10 on the other sides, which
		/// leaves room for the caption typed in the text dialog.
		/// </summary>
		private void polaroidToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Polaroid pl = new Neodynamic.SDK.ImageDraw.Polaroid();
			// Colours of the polaroid frame: an old-lace background, a sandy-brown border and
			// purple caption text in 8.25 pt bold Tahoma.
			pl.Background.BackgroundColor=Color.OldLace;
			pl.BorderColor=Color.SandyBrown;
			pl.Font.Bold=true;
			pl.Font.Name="Tahoma";
			pl.Font.Size=8.25F;
			pl.ForeColor=Color.Purple;

			// Asks for the caption in a modal text dialog before the frame is rendered.
			FX_Dialogs.InsertText rtxt1 = new FX_Dialogs.InsertText();
			rtxt1.LangFile=_langfile;
			rtxt1.ShowDialog();
			// The message is read before Dispose, while the dialog is still usable.
			pl.Text = rtxt1.Message;
			rtxt1.Dispose();
			// The padding sets the space between the picture and the frame edge on each side.
			pl.ImagePadding.Left=  10;
			pl.ImagePadding.Top  = 10;
			pl.ImagePadding.Right  = 10;
			pl.ImagePadding.Bottom = 35;
			// The frame targets 180 by 180, so larger pictures are fitted into that size.
			pl.Width = 180;
			pl.Height = 180;
			Element1.Actions.Add(pl);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void tintToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Glass table reflection at 50 percent opacity, covering 25 percent of the picture height.
		/// </summary>
		private void substitudeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.GlassTable rf = new Neodynamic.SDK.ImageDraw.GlassTable();
			// Opacity and percentage are given in percent, as the property names state.
			rf.ReflectionOpacity = 50;
			rf.ReflectionPercentage = 25;
		
			Element1.Actions.Add(rf);
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		
		/// <summary>
		/// HSL preview. Parameters 0, 1 and 2 are hue, saturation and lightness, each converted
		/// with Convert.ToInt16.
		/// </summary>
		private void hsl_HSLChange(object sender, FX_Dialogs.FXArgs pa)
		{

			// A new local canvas for each change, hiding the form-level IMG.
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			string[] DataString = pa.Parameter();
			
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.AdjustHSL hsl = new Neodynamic.SDK.ImageDraw.AdjustHSL();
			// Convert.ToInt16 throws on text that is not a whole number in Int16 range.
			hsl.Hue=System.Convert.ToInt16(DataString[0]);
			hsl.Saturation=System.Convert.ToInt16(DataString[1]);
			hsl.Lightness=System.Convert.ToInt16(DataString[2]);
			Element1.Actions.Add(hsl);
			

			IMG.Elements.Add(Element1);
			IMG.Canvas.Fill.BackgroundColor=FillColor;

			this.DrawImage(IMG.GetOutputImage());
			PictureTmp=IMG.GetOutputImage();
		}

		

		private void huwToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			// The HSL dialog follows the brightness pattern, with hsl_HSLChange as its preview
			// handler.
			FX_Dialogs.HSLControl hslc = new FX_Dialogs.HSLControl();
			hslc.LangFile=_langfile;
			hslc.HSLChange+=new FX_Dialogs.HSLControl.ChangingHandler(this.hsl_HSLChange);
			PictureTmp=Picture;
			// The dialog is modal, so previews run while it is open and the result is read after
			// it closes.
			hslc.ShowDialog();
			if (hslc.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
			}
			hslc.HSLChange -= new FX_Dialogs.HSLControl.ChangingHandler(this.hsl_HSLChange);
		}

		private void graustufenToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			// This grayscale renders on a FillColor canvas, unlike the other grayscale handler,
			// which uses the form's fill.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.ConvertToGrayscale ch = new Neodynamic.SDK.ImageDraw.ConvertToGrayscale();
			Element1.Actions.Add(ch);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void toolStripDropDownButton1_Click(object sender, System.EventArgs e)
		{}

		private void sepiaToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Sepia conversion with the library defaults, committed straight away as a step.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.ConvertToSepia cs = new Neodynamic.SDK.ImageDraw.ConvertToSepia();
			Element1.Actions.Add(cs);

			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void negativToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Negative with the library defaults, committed straight away as a step.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.ConvertToNegative cn = new Neodynamic.SDK.ImageDraw.ConvertToNegative();
			Element1.Actions.Add(cn);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);

		}

		private void solarizeToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Solarize with the library defaults, committed straight away as a step.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Solarize cs = new Neodynamic.SDK.ImageDraw.Solarize();
			Element1.Actions.Add(cs);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);

		}

		private void tintToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// The tint dialog follows the brightness pattern, with br_TintChange as its preview
			// handler.
			FX_Dialogs.Tint t = new FX_Dialogs.Tint();
			t.LangFile=_langfile;
			PictureTmp=Picture;
			// The handler is attached before ShowDialog, so tint previews run while the modal
			// dialog is open.
			t.TintChange+=new FX_Dialogs.Tint.ChangingHandler(this.br_TintChange);
			t.LangFile=_langfile;
			t.ShowDialog();
			
			if (t.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				// DrawImage has already set this image, so the box already shows Picture.
				pictureBox1.Image=Picture;
			}
			t.TintChange -= new FX_Dialogs.Tint.ChangingHandler(this.br_TintChange);

		}
		/// <summary>
		/// Tint preview. DataString[0] is an HTML colour string such as "#FF8000" or a named
		/// colour; ColorTranslator.FromHtml throws on text it cannot parse.
		/// </summary>
		private void br_TintChange(object sender, FX_Dialogs.FXArgs pa)
		{

			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Tint tn = new Neodynamic.SDK.ImageDraw.Tint();
			string[] DataString = pa.Parameter();
			// Example: "#FF8000" gives an orange tint; a name such as "Red" is also accepted.
			tn.Color =ColorTranslator.FromHtml(DataString[0]);

			Element1.Actions.Add(tn);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element1);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(IMG.GetOutputImage());

			PictureTmp=IMG.GetOutputImage();
		}

		private void gammaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The gamma dialog follows the brightness pattern, with br_GammaChange as its preview
			// handler.
			FX_Dialogs.Gamma t = new FX_Dialogs.Gamma();
			t.LangFile=_langfile;
			PictureTmp=Picture;
			t.GammaChange+=new FX_Dialogs.Gamma.ChangingHandler(this.br_GammaChange);
			t.LangFile=_langfile;
			t.ShowDialog();
			
			if (t.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				pictureBox1.Image=Picture;
			}
			t.GammaChange -= new FX_Dialogs.Gamma.ChangingHandler(this.br_GammaChange);

		}

		/// <summary>
		/// Gamma preview. The value goes through Convert.ToInt16, so fractions in the text are not
		/// accepted.
		/// </summary>
		private void br_GammaChange(object sender, FX_Dialogs.FXArgs pa)
		{

			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.AdjustGamma tn = new Neodynamic.SDK.ImageDraw.AdjustGamma();
			string[] DataString = pa.Parameter();
			tn.Gamma = System.Convert.ToInt16(DataString[0]);

			Element1.Actions.Add(tn);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element1);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			// Rendered twice, once for the display and once for PictureTmp.
			this.DrawImage(IMG.GetOutputImage());

			PictureTmp=IMG.GetOutputImage();
		}

		private void hueToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The hue dialog follows the brightness pattern, with br_HueChange as its preview
			// handler.
			FX_Dialogs.Hue t = new FX_Dialogs.Hue();
			t.LangFile=_langfile;
			PictureTmp=Picture;
			t.HueChange+=new FX_Dialogs.Hue.ChangingHandler(this.br_HueChange);
			t.LangFile=_langfile;
			t.ShowDialog();
			
			if (t.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				pictureBox1.Image=Picture;
			}
			t.HueChange -= new FX_Dialogs.Hue.ChangingHandler(this.br_HueChange);

		}

		private void br_HueChange(object sender, FX_Dialogs.FXArgs pa)
		{

			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.AdjustHue tn = new Neodynamic.SDK.ImageDraw.AdjustHue();
			string[] DataString = pa.Parameter();
			// The angle comes from DataString[0]; Convert.ToInt16 throws on text that is not a
			// whole number in Int16 range.
			tn.Angle = System.Convert.ToInt16(DataString[0]);

			Element1.Actions.Add(tn);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element1);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(IMG.GetOutputImage());

			PictureTmp=IMG.GetOutputImage();


		}
		

		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// The black and white dialog follows the brightness pattern, with br_BWChange as its
			// preview handler.
			FX_Dialogs.BlackWhite t = new FX_Dialogs.BlackWhite();
			t.LangFile=_langfile;
			PictureTmp=Picture;
			t.BWChange+=new FX_Dialogs.BlackWhite.ChangingHandler(this.br_BWChange);
			t.ShowDialog();
			
			if (t.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				pictureBox1.Image=Picture;
			}
			t.BWChange -= new FX_Dialogs.BlackWhite.ChangingHandler(this.br_BWChange);
		}


		/// <summary>
		/// Black/white preview. DataString[0] picks the dither method: "0" none, "1" random, "2"
		/// diffuse. Any other value leaves the SDK default. DataString[1] is the threshold and
		/// DataString[2] is a boolean text for reversing the effect.
		/// </summary>
		private void br_BWChange(object sender, FX_Dialogs.FXArgs pa)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			string[] DataString = pa.Parameter();

			Neodynamic.SDK.ImageDraw.ConvertToBlackWhite tn = new Neodynamic.SDK.ImageDraw.ConvertToBlackWhite();
			// The three checks are separate, and at most one of them matches a given value.
			if (DataString[0]=="0") tn.DitherMethod = Neodynamic.SDK.ImageDraw.DitherMethod.None;
			if (DataString[0]=="1") tn.DitherMethod = Neodynamic.SDK.ImageDraw.DitherMethod.Random;
			if (DataString[0]=="2") tn.DitherMethod = Neodynamic.SDK.ImageDraw.DitherMethod.Diffuse;
			// Convert.ToBoolean takes "True" or "False" in any case, and other text throws a
			// FormatException.
			tn.ReverseEffect =System.Convert.ToBoolean(DataString[2]);
			// The threshold comes from DataString[1] and throws on text outside Int16 range.
			tn.Threshold = System.Convert.ToInt16( DataString[1]);
			Element1.Actions.Add(tn);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element1);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(IMG.GetOutputImage());

			PictureTmp=IMG.GetOutputImage();

		}

		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			// Renders onto the FillColor canvas, so removed transparency is replaced by what the
			// library puts there.
			Neodynamic.SDK.ImageDraw.RemoveTransparency rt = new Neodynamic.SDK.ImageDraw.RemoveTransparency();
			Element1.Actions.Add(rt);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);

		}

		private void rotate90ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Rotate rt = new Neodynamic.SDK.ImageDraw.Rotate();
			// A quarter turn; for non-square pictures width and height swap.
			rt.Angle = 90;
			Element1.Actions.Add(rt);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void rotate180ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Rotate rt = new Neodynamic.SDK.ImageDraw.Rotate();
			// A half turn keeps the size of the picture.
			rt.Angle = 180;
			Element1.Actions.Add(rt);
			rt.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);

		}

		private void rotate240ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Rotate rt = new Neodynamic.SDK.ImageDraw.Rotate();
			// Rotates by 270 degrees, a quarter turn the other way.
			rt.Angle = 270;
			rt.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			Element1.Actions.Add(rt);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
			
		}

		private void rotateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The free rotation dialog follows the brightness pattern, with br_RotChange as its
			// preview handler.
			FX_Dialogs.Rotate br = new FX_Dialogs.Rotate();
			br.LangFile=_langfile;
			PictureTmp=Picture;
			br.RotChange+=new FX_Dialogs.Rotate.ChangingHandler(this.br_RotChange);
			br.LangFile=_langfile;
			br.ShowDialog();
			
			if (br.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				pictureBox1.Image=Picture;
			}
			br.RotChange -= new FX_Dialogs.Rotate.ChangingHandler(this.br_RotChange);
		}
		
		/// <summary>
		/// Free rotation preview. The angle in DataString[0] is converted with Convert.ToInt16.
		/// </summary>
		private void br_RotChange(object sender, FX_Dialogs.FXArgs pa)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Rotate rt = new Neodynamic.SDK.ImageDraw.Rotate();
			string[] DataString = pa.Parameter();
			// High interpolation smooths the edges at angles other than multiples of 90.
			rt.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rt.Angle = System.Convert.ToInt16(DataString[0]);
			Element1.Actions.Add(rt);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			// Rendered twice, once for the display and once for PictureTmp.
			this.DrawImage(img.GetOutputImage());

			PictureTmp=img.GetOutputImage();
		}

		private void embossToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The emboss dialog follows the brightness pattern, with hsl_EmbossChange as its
			// preview handler.
			FX_Dialogs.Emboss br = new FX_Dialogs.Emboss();

			br.LangFile=_langfile;
			br.EmbossChange+=new FX_Dialogs.Emboss.ChangingHandler(this.hsl_EmbossChange);
			PictureTmp=Picture;
			br.ShowDialog();
			if (br.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
			}
			br.EmbossChange -= new FX_Dialogs.Emboss.ChangingHandler(this.hsl_EmbossChange);


		}

		
	
		/// <summary>
		/// Emboss preview. The parameters are bump height, light angle and light elevation, in that
		/// order.
		/// </summary>
		private void hsl_EmbossChange(object sender, FX_Dialogs.FXArgs pa)
		{
			string[] DataString = pa.Parameter();
			Neodynamic.SDK.ImageDraw.ImageElement Element2 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element2.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element2.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Emboss eb = new Neodynamic.SDK.ImageDraw.Emboss();
			// Each of the three values throws on text that is not a whole number in Int16 range.
			eb.BumpHeight=System.Convert.ToInt16(DataString[0]);
			eb.LightAngle=System.Convert.ToInt16(DataString[1]);
			eb.LightElevation=System.Convert.ToInt16(DataString[2]);
			// Relief texture is kept off for every preview.
			eb.ReliefTexture = false;
			Element2.Actions.Add(eb);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element2);
			IMG.Canvas.Fill.BackgroundColor=FillColor;

			this.DrawImage(IMG.GetOutputImage());
			PictureTmp=IMG.GetOutputImage();
			

		}

		private void gausseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The blur dialog follows the brightness pattern; the handler is attached before
			// LangFile is set, and both happen before the dialog opens.
			FX_Dialogs.Blur b = new FX_Dialogs.Blur();
			b.BlurChange+=new FX_Dialogs.Blur.ChangingHandler(this.br_BlurChange);
			b.LangFile=_langfile;
			PictureTmp=Picture;
			b.ShowDialog();
			
			if (b.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				pictureBox1.Image=Picture;
			}
			b.BlurChange -= new FX_Dialogs.Blur.ChangingHandler(this.br_BlurChange);
		}

		/// <summary>
		/// Blur preview. DataString[0] is the radius.
		/// </summary>
		private void br_BlurChange(object sender, FX_Dialogs.FXArgs pa)
		{
			string[] DataString = pa.Parameter();
			Neodynamic.SDK.ImageDraw.ImageElement Element2 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element2.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element2.SourceImage=Picture;
			
			Neodynamic.SDK.ImageDraw.GaussianBlur b = new Neodynamic.SDK.ImageDraw.GaussianBlur();
			// Convert.ToInt16 throws on text that is not a whole number in Int16 range.
			b.Radius=System.Convert.ToInt16(DataString[0]);

			Element2.Actions.Add(b);
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element2);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(IMG.GetOutputImage());
			PictureTmp=IMG.GetOutputImage();


		}

		private void textToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The text overlay dialog follows the brightness pattern, with br_textChange as its
			// preview handler.
			FX_Dialogs.OvlText t = new FX_Dialogs.OvlText();
			t.LangFile=_langfile;
			PictureTmp=Picture;
			t.OvlTextChange+=new FX_Dialogs.OvlText.ChangingHandler(this.br_textChange);
			t.LangFile=_langfile;
			t.ShowDialog();
			if (t.Ret =="ok") 
			{
				Picture=PictureTmp;
				MakeHistory(Picture);
			}
			else
			{
				this.DrawImage(Picture);
				pictureBox1.Image=Picture;
			}
			t.OvlTextChange -= new FX_Dialogs.OvlText.ChangingHandler(this.br_textChange);
		}

		/// <summary>
		/// Text overlay preview. The text box is 10 px smaller than the image, so bottom-right
		/// alignment keeps the text 10 px from the right and bottom edges. Example: on a 640x480
		/// picture the box is 630x470. The text gets rotation, 50 percent opacity and transparency
		/// removal as its own actions before it is placed over the picture.
		/// </summary>
		private void br_textChange(object sender, FX_Dialogs.FXArgs pa)
		{
			string[] DataString = pa.Parameter();
			Neodynamic.SDK.ImageDraw.ImageElement Element2 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element2.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element2.SourceImage=Picture;

			Neodynamic.SDK.ImageDraw.TextElement text = new Neodynamic.SDK.ImageDraw.TextElement();
			// 12 pt white Arial with a 1 px black stroke, so the text stays readable on light and
			// dark pictures.
			text.Font.Name="Arial";
			text.Font.Size=12;
			text.ForeColor=Color.White;
			// AutoSize is off, so the box size set below decides where the alignment puts the
			// text.
			text.AutoSize=false;
			text.Width = Picture.Width -10;
			text.Height = Picture.Height -10;
			text.X = 0;
			text.Y = 0;
			text.TextAlignment=ContentAlignment.BottomRight;
			text.StrokeWidth =1;
			text.StrokeColor = Color.Black;
			text.Text=DataString[0];
			
			Neodynamic.SDK.ImageDraw.RemoveTransparency trans = new Neodynamic.SDK.ImageDraw.RemoveTransparency();
			Neodynamic.SDK.ImageDraw.Rotate rt = new Neodynamic.SDK.ImageDraw.Rotate();
			// The text is rotated by 50 degrees before it is drawn.
			rt.Angle = 50;
			Neodynamic.SDK.ImageDraw.AdjustOpacity op = new Neodynamic.SDK.ImageDraw.AdjustOpacity();
			op.Opacity = 50;
			// The actions run in the order they are added: rotate, then half opacity, then
			// transparency removal.
			text.Actions.Add(rt);
			text.Actions.Add(op);
			text.Actions.Add(trans);

			
			Neodynamic.SDK.ImageDraw.ImageDraw IMG = new Neodynamic.SDK.ImageDraw.ImageDraw();
			IMG.Elements.Add(Element2);
			// The text element is added after the picture, so it is drawn on top.
			IMG.Elements.Add(text);
			IMG.Canvas.Fill.BackgroundColor=FillColor;
			
			this.DrawImage(IMG.GetOutputImage());
			PictureTmp=IMG.GetOutputImage();
			


		}

		private void textToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
		}

		private void generateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

	
		#endregion

		private void hScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
		}

		private void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
		}

		private void resize200x200ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Center square crop and then a resize to 180 px. Example: 800x600 gives x=(800-600)/2=100
		/// and width=800-200=600, so a 600x600 crop at 100,0. For odd differences the integer
		/// division keeps the full short side: 801x600 gives x=100 and width 601.
		/// </summary>
		private void resizeToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			int x = 0;
			int y=0;
			int width=0;
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Crop cp = new Neodynamic.SDK.ImageDraw.Crop();

			// Square pictures take the else branch with y=0 and width equal to the height, so the
			// crop covers the whole image.
			if (Picture.Width > Picture.Height )
			{
				x = (Picture.Width - Picture.Height)/2;
				y = 0;
				// The width comes from subtracting twice the offset, not from the shorter side.
				width = Picture.Width - x*2;
				cp.X = x;
				cp.Y = y;
						
				// Convert.ToInt16 throws for sides longer than 32767 px.
				cp.Width = System.Convert.ToInt16(width);
				cp.Height =System.Convert.ToInt16(width);
			}
			else
			{
				x = 0;
				// Portrait example: 600x800 gives y=(800-600)/2=100 and width=800-200=600, a
				// 600x600 crop at 0,100.
				y = (Picture.Height - Picture.Width)/2;
				width = Picture.Height - y*2;
				cp.X = x;
				cp.Y = y;
							
				cp.Width = System.Convert.ToInt16(width);
				cp.Height =System.Convert.ToInt16(width);
			}
						
				
			
			Element1.Actions.Add(cp);	
			// The resize is added after the crop, so it scales the square to 180.
			Neodynamic.SDK.ImageDraw.Resize rs = new Neodynamic.SDK.ImageDraw.Resize();
			rs.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rs.Height = 180;
			rs.Width = 180;
			rs.LockAspectRatio=Neodynamic.SDK.ImageDraw.LockAspectRatio.Download_Height_Change_Width;
			Element1.Actions.Add(rs);
			
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			// The box is already sized by DrawImage, so this changes nothing.
			UpdateBox();
			MakeHistory(Picture);
		}

		private void resize200XNNX200ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same resize as the square action but without the crop, so the aspect of the picture
			// reaches the resize unchanged.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Resize rs = new Neodynamic.SDK.ImageDraw.Resize();
			rs.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rs.Height = 180;
			rs.Width = 180;
			rs.LockAspectRatio=Neodynamic.SDK.ImageDraw.LockAspectRatio.Download_Height_Change_Width;
			Element1.Actions.Add(rs);
			
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			UpdateBox();
			MakeHistory(Picture);
		}

		private void manuellToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			
		}

		/// <summary>
		/// The red-eye dialog works on its own copy and returns the result in Img; only "ok"
		/// commits the result and records a step.
		/// </summary>
		private void roteAugenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// PictureTmp is set but the dialog result goes back through erm.Img and not through
			// PictureTmp.
			FX_Dialogs.RedEyeRemove erm = new FX_Dialogs.RedEyeRemove();
			PictureTmp=Picture;

			erm.LangFile = _langfile;
			// The dialog gets both the file of the current step and the committed image.
			erm.ImgFile = CurrentFile;
			erm.Img = Picture;
			erm.ShowDialog();
			if (erm.Ret=="ok")
			{
				// Only "ok" changes the display; any other result leaves the picture and the
				// history as they were.
				this.DrawImage(erm.Img);
			
				Picture = erm.Img;
				UpdateBox();
				MakeHistory(Picture);
			}
		}

		private void weicheKantenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Feather fth = new Neodynamic.SDK.ImageDraw.Feather();
			// The feather has an oval shape, so the fade follows an ellipse inside the picture.
			fth.Shape = Neodynamic.SDK.ImageDraw.FeatherShape.Oval;
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			Element1.Actions.Add(fth);
			img.Canvas.Fill.BackgroundColor=FillColor;
			img.Elements.Add(Element1);
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		/// <summary>
		/// The save dialog can change the working directory, so it is saved here and restored. The
		/// actual writing happens in FileOk.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The directory is saved into the field, because FileOk runs later and restores it
			// too.
			dir = System.IO.Directory.GetCurrentDirectory();
			this.saveFileDialog1.DefaultExt="jpg";
			// The filter order jpg, gif, png has to match the ext array in FileOk.
			this.saveFileDialog1.Filter="JPEG|*.jpg|GIF|*.gif|PNG|*.png";
			this.saveFileDialog1.FilterIndex =1;
			// ShowDialog blocks while FileOk runs; the dialog's return value is not checked here.
			this.saveFileDialog1.ShowDialog();
			System.IO.Directory.SetCurrentDirectory(dir);
		}

		/// <summary>
		/// FilterIndex is 1-based, so index 1 (JPEG) maps to ext[0] and format 0. The extension is
		/// forced to match the chosen filter whatever the user typed. Example: "bild.png" saved
		/// with the JPEG filter becomes "bild.jpg".
		/// </summary>
		private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Indexed with FilterIndex-1, so this order must match the filter string.
			string[] ext={"jpg","gif","png"};
			System.IO.FileInfo fi = new System.IO.FileInfo(saveFileDialog1.FileName);
			// 0 is JPEG, 1 is GIF and 2 is PNG.
			int format = saveFileDialog1.FilterIndex-1;
			// ChangeExtension replaces the extension or adds one when the name has none.
			string filename = System.IO.Path.ChangeExtension(saveFileDialog1.FileName,ext[saveFileDialog1.FilterIndex-1]);
			// OverwritePrompt is off in the designer, so the overwrite question is asked here
			// against the file name after the extension change.
			if (System.IO.File.Exists(filename)) 
			{
				// Asks in German whether to overwrite; only Yes lets the save continue.
				System.Windows.Forms.DialogResult lb = System.Windows.Forms.MessageBox.Show("Die Datei " + filename + System.Environment.NewLine + "existiert bereits. Überschreiben ?","Info",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Information);
				if (lb == System.Windows.Forms.DialogResult.No)
				{
					// Returning without e.Cancel lets the dialog close, so declining leaves the
					// file as it was and writes nothing.
					System.IO.Directory.SetCurrentDirectory(dir);
					this.timer2.Enabled =true;
					return;
				}
			}
			// Saving works from the committed Picture, not from the shown image or an open
			// preview.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			System.IO.Directory.SetCurrentDirectory(dir);
			// The colour dialog starts at white; transparency is offered for GIF and PNG.
			Ask4Color ask = new Ask4Color();
			ask.LangFile=_langfile;
			ask.EnaTransparent=true;
			ask.Img=Picture;
			ask.SelColor=System.Drawing.Color.White;
			// JPEG has no alpha channel, so a transparent background is not offered for it.
			if (format == 0)
			{
				ask.EnaTransparent=false;
			}
			// The dialog's result is not checked, so closing it keeps whatever colour it last
			// held.
			ask.ShowDialog();
			// The chosen colour fills the canvas behind the picture, which is where transparent
			// areas of the picture end up in the saved file.
			img.Canvas.Fill.BackgroundColor=ask.SelColor;
			// The colour is read before Dispose, while the dialog is still usable.
			ask.Dispose();
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// At most one of these writes runs, chosen by the filter index.
			if (format ==1 ) img.Save(filename,System.Drawing.Imaging.ImageFormat.Gif);
			if (format ==0 ) img.Save(filename,System.Drawing.Imaging.ImageFormat.Jpeg);
			if (format == 2 ) img.Save(filename,System.Drawing.Imaging.ImageFormat.Png);

			// The cursor is reset after the write; if the write throws, the wait cursor stays.
			this.Cursor = System.Windows.Forms.Cursors.Default;
			
		}

		/// <summary>
		/// One-shot timer that stops itself on its first tick.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			this.timer2.Enabled = false;
		}

		private void perpestiveViewToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.PerspectiveView  pv = new Neodynamic.SDK.ImageDraw.PerspectiveView();
			// Vertical perspective at 20 degrees.
			pv.Orientation = Neodynamic.SDK.ImageDraw.PerspectiveOrientation.Vertical;
			pv.Angle = 20;
			Element1.Actions.Add(pv);
				
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Canvas.Fill.BackgroundColor=FillColor;
			img.Elements.Add(Element1);
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);

			this.Cursor = System.Windows.Forms.Cursors.Default;
}

		/// <summary>
		/// Draws two gradient bars over the picture and records that as a step. After the message
		/// box it moves the front bar 10 px left and redraws, but this second result is not
		/// recorded in the history.
		/// </summary>
		private void testToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			// pv is a gold gradient bar, 200 by 32, at 50,50.
			Neodynamic.SDK.ImageDraw.RectangleShapeElement pv = new Neodynamic.SDK.ImageDraw.RectangleShapeElement();
			((Neodynamic.SDK.ImageDraw.ShapeElement)pv).Roundness=3;
			pv.Width = 200;
			pv.Height = 32;
			pv.X = 50;
			pv.Y = 50;
			pv.Fill.Type = Neodynamic.SDK.ImageDraw.FillType.LinearGradient;
			pv.Fill.GradientAngle = 90;
			pv.Fill.GradientColor2 = System.Drawing.Color.Goldenrod;
			pv.Fill.GradientColor1 = System.Drawing.Color.Gold;
			pv.Fill.GradientShade = Neodynamic.SDK.ImageDraw.GradientShade.Curved;
			pv.Fill.GradientShadeScale = 90;
			((Neodynamic.SDK.ImageDraw.ShapeElement)pv).StrokeWidth=1;
			// pv1 is a grey-to-black gradient bar, 300 by 39, at 25,46, drawn under pv.
			Neodynamic.SDK.ImageDraw.RectangleShapeElement pv1 = new Neodynamic.SDK.ImageDraw.RectangleShapeElement();
			pv1.Width = 300;
			pv1.Height = 39;
			pv1.X = 25;
			pv1.Y = 46;
			pv1.Fill.Type = Neodynamic.SDK.ImageDraw.FillType.LinearGradient;
			pv1.Fill.GradientAngle = 90;
			pv1.Fill.GradientColor2 = System.Drawing.Color.Black;
			pv1.Fill.GradientColor1 = System.Drawing.Color.LightGray;
			pv1.Fill.GradientShade = Neodynamic.SDK.ImageDraw.GradientShade.Curved;
			pv1.Fill.GradientShadeScale = 90;
			pv1.StrokeAntialias = false;
			pv1.StrokeWidth=0;

			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Canvas.Fill.BackgroundColor=FillColor;
			// Drawing order is picture, then grey bar, then gold bar, since later elements paint
			// over earlier ones.
			img.Elements.Add(Element1);
			img.Elements.Add(pv1);
			img.Elements.Add(pv);
			this.DrawImage(img.GetOutputImage());

			// Picture is taken from the display, the same object that DrawImage set.
			this.Picture = this.pictureBox1.Image;
			MakeHistory(Picture);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			MessageBox.Show("test");
			// The canvas is rebuilt in the same order with the gold bar at X=40.
			img.Elements.Clear();
			img.Elements.Add(Element1);
			img.Elements.Add(pv1);
			pv.X = 40;
			img.Elements.Add(pv);

			this.DrawImage(img.GetOutputImage());
			// Picture then holds the moved version, which no step file contains.
			this.Picture = this.pictureBox1.Image;
		}

		/// <summary>
		/// Draws the picture onto a canvas of the same size as Picture, with AutoSize off so the
		/// output keeps the original dimensions. Messages are pumped before the render so the UI is
		/// refreshed first.
		/// </summary>
		private void fadeToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Fade f1 = new Neodynamic.SDK.ImageDraw.Fade();
			f1.Location = Neodynamic.SDK.ImageDraw.FadeLocation.Right;
			// The pump timer runs during the render so the window keeps repainting.
			this.ApplEvent.Enabled = true;
			f1.Sizing = Neodynamic.SDK.ImageDraw.FadeSizing.Percentage;
			f1.Width = 10;
			f1.Height = 200;
			f1.Y =0;
			f1.X= 50;

			Neodynamic.SDK.ImageDraw.ImageElement Element2 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element2.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element2.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.ImageElement Element3 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element3.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element3.SourceImage=Picture;

			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			// Element2 sits 5 px to the right of Element1, so the picture is drawn twice with a 5
			// px shift.
			Element2.X = 5;
			Element2.Y = 0;
			Element3.X= 20;
			Element3.Y = 0;
			img.Elements.Add(Element2);
				
			img.Canvas.Fill.BackgroundColor=FillColor;
			// With AutoSize off and the canvas sized to Picture, the shifted copy is clipped at
			// the right edge.
			img.Canvas.AutoSize = false;
			img.Canvas.Width = Picture.Width;
			img.Canvas.Height = Picture.Height;
			// DoEvents handles pending messages before the render starts.
			System.Windows.Forms.Application.DoEvents();
			this.DrawImage(img.GetOutputImage());

			Picture = this.pictureBox1.Image;
			// Stopped only after the render and display are done.
			this.ApplEvent.Enabled = false;
			MakeHistory(Picture);

		}

		/// <summary>
		/// While enabled, it processes pending window messages every 300 ms so the form keeps
		/// repainting during a long render.
		/// </summary>
		private void ApplEvent_Tick(object sender, System.EventArgs e)
		{
			// Stopping the timer during DoEvents keeps a tick from running again inside its own
			// message pump.
			this.ApplEvent.Enabled = false;
			System.Windows.Forms.Application.DoEvents();
			this.ApplEvent.Enabled = true;
		}

		/// <summary>
		/// Lets the user pick a zoom and a rectangle; the shown image is scaled by that zoom before
		/// cropping, so the rectangle is in zoomed coordinates.
		/// </summary>
		private void zuschneidenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// PictureTmp is overwritten below with the zoomed image when the dialog returns "ok".
			FX_Dialogs.ParagraphResize erm = new FX_Dialogs.ParagraphResize();
			PictureTmp=Picture;

			erm.LangFile = _langfile;
			erm.ImgFile = CurrentFile;
			erm.Img = Picture;
			erm.ShowDialog();
			if (erm.Ret=="ok")
			{
				ObroRa.CropControl cc = new ObroRa.CropControl();
				// Scales the image on display by the zoom chosen in the dialog, so the crop
				// rectangle matches the view the user saw.
				this.PictureTmp = cc.ResizeImg(this.pictureBox1.Image,erm.Zoom);
				
				Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
				Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
				Element1.SourceImage=this.PictureTmp;
				Neodynamic.SDK.ImageDraw.Crop cp = new Neodynamic.SDK.ImageDraw.Crop();

				// The rectangle comes from the dialog in zoomed pixels.
				cp.X = erm.RectX;
				cp.Y = erm.RectY;
						
				cp.Width = erm.RectWidth;
				cp.Height =erm.RectHeight;
						
						
				
				Element1.Actions.Add(cp);	
				Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
				img.Elements.Add(Element1);
				img.Canvas.Fill.BackgroundColor=FillColor;
				this.DrawImage(img.GetOutputImage());

				Picture = img.GetOutputImage();
				// The box is already sized by DrawImage, so this changes nothing.
				UpdateBox();
				MakeHistory(Picture);
			}
		}

		/// <summary>
		/// Horizontal film strip of 180x180, also applied as a canvas action.
		/// </summary>
		private void filmstripHorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Filmstrip ft = new Neodynamic.SDK.ImageDraw.Filmstrip();
			// The strip size is 180 by 180 with the library's default roundness.
			ft.Width=180;
			ft.Height=180;
			ft.Orientation=Neodynamic.SDK.ImageDraw.FilmstripOrientation.Horizontal;
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			// Added as a canvas action, like the vertical strip.
			img.Actions.Add(ft);
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		/// <summary>
		/// Saves the shown image as a PNG named after the imported file without its extension, in
		/// save_tmp, and passes it to the import dialog. Then it adds one pool entry to images.xml
		/// for each file that dialog reports as imported. The folder check uses "\\save_tmp" but
		/// the paths use "save_tmp\\", so TempFolder is expected to end with a separator.
		/// </summary>
		private void inDenPoolSpeichernToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			// Checks for the folder and creates it when missing before saving into it.
			if (!System.IO.Directory.Exists(_tempfolder +"\\save_tmp"))
				System.IO.Directory.CreateDirectory(_tempfolder +"\\save_tmp");

			// ImportImage is a bare name, so only Name and Extension are used.
			System.IO.FileInfo fi = new System.IO.FileInfo(ImportImage);
			// String.Replace removes every occurrence of the extension text in the name, not only
			// the last one.
			string origName = fi.Name.Replace(fi.Extension,"");

			ImportDialogs.Import import = new ImportDialogs.Import();
			// Saves the image on display, which can be an uncommitted preview, not only the
			// committed Picture.
			Utilities.Graphic.SaveImage(_tempfolder+"save_tmp\\" + origName + ".png", pictureBox1.Image);
			string[] files = new string[1];
			files[0] = _tempfolder+"save_tmp\\" + origName + ".png";

			// The import dialog gets the one saved file and the pool folder, and reports the files
			// it imported in ImportedFiles.
			ImportDialogs.FileImport fl = new ImportDialogs.FileImport();
			fl.LangFile = _langfile;
			fl.ImportFiles = files;
			fl.Importpath=_importpath;
			fl.ShowDialog();

		
			string[] FileNames = fl.ImportedFiles;

			// Each imported file gets one pool entry; an empty list adds nothing.
			for (int i =0 ; i < FileNames.Length ; i ++ ) 
			{
				string file = FileNames[i];
				System.IO.FileInfo fx= new System.IO.FileInfo(file);
				Pages.ImportImages img = new Pages.ImportImages();
				// Every entry gets category "0", import mode "FX-Editor" and source "Unknown".
				img.Category = "0";
				img.ImportMode="FX-Editor";
				img.Source="Unknown";
				img.FileName=fx.Name;
				img.Extension = fx.Extension;
				// The pool size comes from the image on display, which is the same for every
				// imported file.
				img.Width = pictureBox1.Image.Width;
				img.Height= pictureBox1.Image.Height;
				// The entry ID is derived from the file name through the import helper.
				img.ID=import.EncodePassword(fx.Name);
				import.AddImage2Pool(_importpath +"/images.xml",img);
				
			}
			// The saved copy is removed once the entries are written.
			System.IO.File.Delete( _tempfolder+"save_tmp\\" + origName + ".png");
			import.Dispose();
			
		}

		/// <summary>
		/// Scales the picture to 180 px wide with the standard aspect ratio lock.
		/// </summary>
		private void resize180XNToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Resizes to 180 px wide with the standard lock.
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.Resize rs = new Neodynamic.SDK.ImageDraw.Resize();
			// High interpolation for smoother scaling.
			rs.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rs.Width= 180;
			rs.LockAspectRatio=Neodynamic.SDK.ImageDraw.LockAspectRatio.Standard;
			Element1.Actions.Add(rs);
	
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			UpdateBox();
			MakeHistory(Picture);
		}

		/// <summary>
		/// Scales to 180 px wide with the standard aspect ratio lock, on a transparent canvas. The
		/// licence is set here for the same reason as in ResizeQuadrat.
		/// </summary>
		public System.Drawing.Image ResizeStandard(System.Drawing.Image img)
		{
			// Sets the licence on the static members because this public method can run without
			// Load.
			Neodynamic.SDK.ImageDraw.ImageDraw.LicenseOwner = "YOUR_LICENSE_OWNER";
			Neodynamic.SDK.ImageDraw.ImageDraw.LicenseKey = "YOUR_LICENSE_KEY";
			
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=img;
			Neodynamic.SDK.ImageDraw.Resize rs = new Neodynamic.SDK.ImageDraw.Resize();
			rs.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rs.Width= 180;
			rs.LockAspectRatio=Neodynamic.SDK.ImageDraw.LockAspectRatio.Standard;
			Element1.Actions.Add(rs);
	
			Neodynamic.SDK.ImageDraw.ImageDraw outimg = new Neodynamic.SDK.ImageDraw.ImageDraw();
			outimg.Elements.Add(Element1);
			// A transparent canvas, unlike the menu version, which uses FillColor.
			outimg.Canvas.Fill.BackgroundColor=Color.Transparent;
		
			return outimg.GetOutputImage();
		}

		/// <summary>
		/// Same square crop and 180 px resize as the menu action, but for any image on a
		/// transparent canvas. The licence is set here because callers can use this without the
		/// form being loaded.
		/// </summary>
		public System.Drawing.Image ResizeQuadrat(System.Drawing.Image img)
		{
			Neodynamic.SDK.ImageDraw.ImageDraw.LicenseOwner = "YOUR_LICENSE_OWNER";
			Neodynamic.SDK.ImageDraw.ImageDraw.LicenseKey = "YOUR_LICENSE_KEY";
			


			int x=0;
			int y=0;
			int width=0;
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=img;
			Neodynamic.SDK.ImageDraw.Crop cp = new Neodynamic.SDK.ImageDraw.Crop();

			// Same square crop as the menu action, applied to the given image instead of Picture.
			if (img.Width > img.Height )
			{
				x = (img.Width - img.Height)/2;
				y = 0;
				width = img.Width - x*2;
				cp.X = x;
				cp.Y = y;
						
				// Convert.ToInt16 throws for sides longer than 32767 px.
				cp.Width = System.Convert.ToInt16(width);
				cp.Height =System.Convert.ToInt16(width);
			}
			else
			{
				x = 0;
				y = (img.Height - img.Width)/2;
				width = img.Height - y*2;
				cp.X = x;
				cp.Y = y;
							
				cp.Width = System.Convert.ToInt16(width);
				cp.Height =System.Convert.ToInt16(width);
			}
						
				
			
			Element1.Actions.Add(cp);	
			Neodynamic.SDK.ImageDraw.Resize rs = new Neodynamic.SDK.ImageDraw.Resize();
			rs.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.High;
			rs.Height = 180;
			rs.Width = 180;
			// The same lock mode as the other 180 px resizes.
			rs.LockAspectRatio=Neodynamic.SDK.ImageDraw.LockAspectRatio.Download_Height_Change_Width;
			Element1.Actions.Add(rs);
			
			
			Neodynamic.SDK.ImageDraw.ImageDraw outimg = new Neodynamic.SDK.ImageDraw.ImageDraw();
			outimg.Elements.Add(Element1);
			outimg.Canvas.Fill.BackgroundColor=Color.Transparent;
			// Returns the new image without touching the display, Picture or the history.
			return outimg.GetOutputImage();
			}










	/* 120 breiter*/

		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			// The wait cursor stays until the render and the step are done.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;

			Neodynamic.SDK.ImageDraw.PerspectiveReflection pv1 = new Neodynamic.SDK.ImageDraw.PerspectiveReflection();
			
			// The reflection settings are length 100, width 120 percent, angle 345 and full
			// opacity.
			pv1.Length = 100;
			pv1.WidthPercentage = 120;
			pv1.Angle = 345;
			pv1.Opacity = 100;


			Element1.Actions.Add(pv1);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			Neodynamic.SDK.ImageDraw.PerspectiveView  pv = new Neodynamic.SDK.ImageDraw.PerspectiveView();
			pv.Orientation = Neodynamic.SDK.ImageDraw.PerspectiveOrientation.Vertical;
			pv.Angle = 30;
			
			// The perspective is added after the reflection, so it tilts the picture together with
			// its reflection.
			Element1.Actions.Add(pv);
			
			img.Elements.Add(Element1);
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			
		}
			
		
		/// <summary>
		/// Mirror of the previous action: reflection angle 195 and a horizontal perspective instead
		/// of a vertical one.
		/// </summary>
		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			// Wait cursor while the two-action render runs.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.PerspectiveReflection pv1 = new Neodynamic.SDK.ImageDraw.PerspectiveReflection();
			
			pv1.Length = 100;
			pv1.WidthPercentage = 120;
			// Angle 195 instead of 345 for the reflection.
			pv1.Angle = 195;
			pv1.Opacity = 100;


			
			Element1.Actions.Add(pv1);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Canvas.Fill.BackgroundColor=FillColor;
			
			Neodynamic.SDK.ImageDraw.PerspectiveView  pv = new Neodynamic.SDK.ImageDraw.PerspectiveView();
			// Horizontal perspective at 30 degrees, added after the reflection.
			pv.Orientation = Neodynamic.SDK.ImageDraw.PerspectiveOrientation.Horizontal;
			pv.Angle = 30;
			
			Element1.Actions.Add(pv);
			
			img.Elements.Add(Element1);
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
			this.Cursor = System.Windows.Forms.Cursors.Default;
		
		
		}

		/// <summary>
		/// Mail stamp with the typed text drawn over it at 15,15. The padding is 10 px on every
		/// side when the dialog's padding option is set, otherwise 0.
		/// </summary>
		private void mailstampToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Neodynamic.SDK.ImageDraw.ImageElement Element1 = new Neodynamic.SDK.ImageDraw.ImageElement();
			Element1.Source=Neodynamic.SDK.ImageDraw.ImageSource.Image;
			Element1.SourceImage=Picture;
			Neodynamic.SDK.ImageDraw.TextElement txt1 = new Neodynamic.SDK.ImageDraw.TextElement();
			// 20.25 pt bold midnight-blue Arial with a 2 px white stroke.
			txt1.Font.Name="Arial";
			txt1.Font.Size=20.25F;
			txt1.Font.Bold=true;
			txt1.ForeColor=Color.MidnightBlue;
			txt1.StrokeColor=Color.White;
			txt1.StrokeWidth=2;
			// The text is placed at 15,15 on the canvas, over the stamp.
			txt1.X = 15;
			txt1.Y =15;

			// White stamp background.
			Neodynamic.SDK.ImageDraw.MailStamp ms = new Neodynamic.SDK.ImageDraw.MailStamp();
			ms.Background.BackgroundColor=System.Drawing.Color.White;
			FX_Dialogs.InsertText rtxt1 = new FX_Dialogs.InsertText();
			// The padding option is shown in the text dialog only for the stamp.
			rtxt1.ShowPadding=true;
			rtxt1.LangFile=_langfile;
			rtxt1.ShowDialog();
			txt1.Text = rtxt1.Message;
			rtxt1.Dispose();
			// xPadding is read after rtxt1.Dispose, so this relies on the value still being
			// readable on the disposed dialog.
			int padding = 0;
			if (rtxt1.xPadding)
				padding = 10;
			ms.ImagePadding.Left=  padding;
			ms.ImagePadding.Top  = padding;
			ms.ImagePadding.Right  = padding;
			ms.ImagePadding.Bottom = padding;
			// The stamp targets 180 by 180.
			ms.Width = 180;
			ms.Height = 180;
			Element1.Actions.Add(ms);
			Neodynamic.SDK.ImageDraw.ImageDraw img = new Neodynamic.SDK.ImageDraw.ImageDraw();
			img.Elements.Add(Element1);
			// The text element is added after the picture, so it is drawn over the stamp.
			img.Elements.Add(txt1);
			img.Canvas.Fill.BackgroundColor=FillColor;
			this.DrawImage(img.GetOutputImage());

			Picture = img.GetOutputImage();
			MakeHistory(Picture);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Closing here leaves Ret at "cancel", and FormClosing removes the temp images.
			Close();
		}

		private void toolStripButton4_Click_1(object sender, System.EventArgs e)
		{
			// Closes without setting Ret or Img, as the other close button does.
			this.Close();
		}

		/// <summary>
		/// Only this button sets Ret to "ok" and returns the image on display in Img. All other
		/// ways of closing leave Ret at "cancel".
		/// </summary>
		private void toolStripButton2_Click_1(object sender, System.EventArgs e)
		{
			// Ret and Img are set before Close, because the caller reads them once the form has
			// closed.
			_ret="ok";
			// The image on display is handed back, which can differ from the committed Picture
			// while a preview is shown.
			_img=pictureBox1.Image;
			this.Close();
		}



		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Disposes the container, which holds the three timers.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On finalizer calls (disposing false) only the base class cleans up.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			// The base class releases the window and the controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel3 = new System.Windows.Forms.Panel();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.ApplEvent = new System.Windows.Forms.Timer(this.components);
			this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.farbsättigungToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.huwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gammaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stilierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.graustufenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sepiaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.negativToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.solarizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tintToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.embossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gausseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.flipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.horizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vertikalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.rotate180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.sharpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.roteAugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.AutoScroll = true;
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Controls.Add(this.pictureBox1);
			this.panel3.Location = new System.Drawing.Point(0, 56);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(829, 414);
			this.panel3.TabIndex = 18;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.OverwritePrompt = false;
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// ApplEvent
			// 
			this.ApplEvent.Interval = 300;
			this.ApplEvent.Tick += new System.EventHandler(this.ApplEvent_Tick);
			// 
			// textToolStripMenuItem
			// 
			this.textToolStripMenuItem.Name = "textToolStripMenuItem";
			this.textToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.textToolStripMenuItem.Text = "Text";
			this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
			// 
			// textToolStripMenuItem1
			// 
			this.textToolStripMenuItem1.Name = "textToolStripMenuItem1";
			this.textToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
			this.textToolStripMenuItem1.Text = "Text";
			this.textToolStripMenuItem1.Click += new System.EventHandler(this.textToolStripMenuItem1_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolStrip1.BackgroundImage = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources._3;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripSeparator8,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(829, 25);
			this.toolStrip1.TabIndex = 14;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.saveHS;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.delete;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "toolStripButton4";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.AutoToolTip = false;
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einstellungenToolStripMenuItem,
            this.stilierungToolStripMenuItem,
            this.flipToolStripMenuItem,
            this.toolStripSeparator4,
            this.sharpenToolStripMenuItem,
            this.toolStripSeparator5,
            this.roteAugenToolStripMenuItem});
			this.toolStripDropDownButton1.Enabled = false;
			this.toolStripDropDownButton1.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.FunctionHS;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
			this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
			// 
			// einstellungenToolStripMenuItem
			// 
			this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xToolStripMenuItem,
            this.farbsättigungToolStripMenuItem1,
            this.huwToolStripMenuItem,
            this.gammaToolStripMenuItem,
            this.hueToolStripMenuItem});
			this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
			this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.einstellungenToolStripMenuItem.Text = "Einstellungen";
			// 
			// xToolStripMenuItem
			// 
			this.xToolStripMenuItem.Name = "xToolStripMenuItem";
			this.xToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.xToolStripMenuItem.Text = "Helligkeit / Kontrast";
			this.xToolStripMenuItem.Click += new System.EventHandler(this.xToolStripMenuItem_Click);
			// 
			// farbsättigungToolStripMenuItem1
			// 
			this.farbsättigungToolStripMenuItem1.Name = "farbsättigungToolStripMenuItem1";
			this.farbsättigungToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
			this.farbsättigungToolStripMenuItem1.Text = "Farbsättigung";
			this.farbsättigungToolStripMenuItem1.Click += new System.EventHandler(this.farbsättigungToolStripMenuItem1_Click);
			// 
			// huwToolStripMenuItem
			// 
			this.huwToolStripMenuItem.Name = "huwToolStripMenuItem";
			this.huwToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.huwToolStripMenuItem.Text = "HSL - Korrektur";
			this.huwToolStripMenuItem.Click += new System.EventHandler(this.huwToolStripMenuItem_Click_1);
			// 
			// gammaToolStripMenuItem
			// 
			this.gammaToolStripMenuItem.Name = "gammaToolStripMenuItem";
			this.gammaToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.gammaToolStripMenuItem.Text = "Gamma";
			this.gammaToolStripMenuItem.Click += new System.EventHandler(this.gammaToolStripMenuItem_Click);
			// 
			// hueToolStripMenuItem
			// 
			this.hueToolStripMenuItem.Name = "hueToolStripMenuItem";
			this.hueToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.hueToolStripMenuItem.Text = "Hue";
			this.hueToolStripMenuItem.Click += new System.EventHandler(this.hueToolStripMenuItem_Click);
			// 
			// stilierungToolStripMenuItem
			// 
			this.stilierungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graustufenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.sepiaToolStripMenuItem1,
            this.negativToolStripMenuItem,
            this.solarizeToolStripMenuItem1,
            this.tintToolStripMenuItem1,
            this.embossToolStripMenuItem,
            this.gausseToolStripMenuItem});
			this.stilierungToolStripMenuItem.Name = "stilierungToolStripMenuItem";
			this.stilierungToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.stilierungToolStripMenuItem.Text = "Stilierung";
			// 
			// graustufenToolStripMenuItem
			// 
			this.graustufenToolStripMenuItem.Name = "graustufenToolStripMenuItem";
			this.graustufenToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.graustufenToolStripMenuItem.Text = "Graustufen";
			this.graustufenToolStripMenuItem.Click += new System.EventHandler(this.graustufenToolStripMenuItem_Click_1);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
			this.toolStripMenuItem1.Text = "Schwarz / Weiss";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// sepiaToolStripMenuItem1
			// 
			this.sepiaToolStripMenuItem1.Name = "sepiaToolStripMenuItem1";
			this.sepiaToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
			this.sepiaToolStripMenuItem1.Text = "Sepia";
			this.sepiaToolStripMenuItem1.Click += new System.EventHandler(this.sepiaToolStripMenuItem1_Click);
			// 
			// negativToolStripMenuItem
			// 
			this.negativToolStripMenuItem.Name = "negativToolStripMenuItem";
			this.negativToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.negativToolStripMenuItem.Text = "Negativ";
			this.negativToolStripMenuItem.Click += new System.EventHandler(this.negativToolStripMenuItem_Click);
			// 
			// solarizeToolStripMenuItem1
			// 
			this.solarizeToolStripMenuItem1.Name = "solarizeToolStripMenuItem1";
			this.solarizeToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
			this.solarizeToolStripMenuItem1.Text = "Solarize";
			this.solarizeToolStripMenuItem1.Click += new System.EventHandler(this.solarizeToolStripMenuItem1_Click);
			// 
			// tintToolStripMenuItem1
			// 
			this.tintToolStripMenuItem1.Name = "tintToolStripMenuItem1";
			this.tintToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
			this.tintToolStripMenuItem1.Text = "Tint";
			this.tintToolStripMenuItem1.Click += new System.EventHandler(this.tintToolStripMenuItem1_Click);
			// 
			// embossToolStripMenuItem
			// 
			this.embossToolStripMenuItem.Name = "embossToolStripMenuItem";
			this.embossToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.embossToolStripMenuItem.Text = "Emboss";
			this.embossToolStripMenuItem.Click += new System.EventHandler(this.embossToolStripMenuItem_Click);
			// 
			// gausseToolStripMenuItem
			// 
			this.gausseToolStripMenuItem.Name = "gausseToolStripMenuItem";
			this.gausseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.gausseToolStripMenuItem.Text = "GaussianBlur ";
			this.gausseToolStripMenuItem.Click += new System.EventHandler(this.gausseToolStripMenuItem_Click);
			// 
			// flipToolStripMenuItem
			// 
			this.flipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.horizontalToolStripMenuItem,
            this.vertikalToolStripMenuItem,
            this.toolStripSeparator6,
            this.rotate180ToolStripMenuItem,
            this.toolStripSeparator7});
			this.flipToolStripMenuItem.Name = "flipToolStripMenuItem";
			this.flipToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.flipToolStripMenuItem.Text = "Transformieren";
			// 
			// horizontalToolStripMenuItem
			// 
			this.horizontalToolStripMenuItem.Name = "horizontalToolStripMenuItem";
			this.horizontalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.horizontalToolStripMenuItem.Text = "Spiegeln Horizontal";
			this.horizontalToolStripMenuItem.Click += new System.EventHandler(this.horizontalToolStripMenuItem_Click);
			// 
			// vertikalToolStripMenuItem
			// 
			this.vertikalToolStripMenuItem.Name = "vertikalToolStripMenuItem";
			this.vertikalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.vertikalToolStripMenuItem.Text = "Spiegeln Vertikal";
			this.vertikalToolStripMenuItem.Click += new System.EventHandler(this.vertikalToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(173, 6);
			// 
			// rotate180ToolStripMenuItem
			// 
			this.rotate180ToolStripMenuItem.Name = "rotate180ToolStripMenuItem";
			this.rotate180ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.rotate180ToolStripMenuItem.Text = "Rotate 180°";
			this.rotate180ToolStripMenuItem.Click += new System.EventHandler(this.rotate180ToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(173, 6);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
			// 
			// sharpenToolStripMenuItem
			// 
			this.sharpenToolStripMenuItem.Name = "sharpenToolStripMenuItem";
			this.sharpenToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.sharpenToolStripMenuItem.Text = "Schärfen";
			this.sharpenToolStripMenuItem.Click += new System.EventHandler(this.sharpenToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(155, 6);
			// 
			// roteAugenToolStripMenuItem
			// 
			this.roteAugenToolStripMenuItem.Name = "roteAugenToolStripMenuItem";
			this.roteAugenToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.roteAugenToolStripMenuItem.Text = "Rote Augen";
			this.roteAugenToolStripMenuItem.Click += new System.EventHandler(this.roteAugenToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.black;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.BackColor = System.Drawing.Color.Transparent;
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.white;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Enabled = false;
			this.toolStripButton6.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.Edit_UndoHS;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton6.Text = "toolStripButton6";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Enabled = false;
			this.toolStripButton7.Image = (System.Drawing.Image)WindowsFormsApplication1.Properties.Resources.Edit_RedoHS;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.Text = "toolStripButton7";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox1.Location = new System.Drawing.Point(12, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(230, 186);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.WaitOnLoad = true;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// ColorEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(829, 477);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.panel3);
			this.MinimizeBox = false;
			this.Name = "ColorEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.GrafixFX_Load);
			this.panel3.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}



}
