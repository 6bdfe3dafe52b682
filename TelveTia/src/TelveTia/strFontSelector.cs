/*
 * Provides a font picker: a drop-down list that draws each font name in that font and reports the
 * chosen family through FontFamilyChanged. The FontFamily setter and the list's selection handler
 * share _fontfamily, currentIndex and suppressEvents. The setter raises suppressEvents around its
 * own selection changes, so the handler updates the state but raises no event. Index 0 stands for
 * "-" and index 1 for "inherit", whatever text they show. Rows starting with "-----" are
 * separators that cannot stay selected, and a name not in the list turns the box red with a
 * balloon tooltip.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LidorSystems.IntegralUI;

namespace TelveTia {
	/// <summary>
	/// Stellt einen WYSIWYG-Font-Selector zur Verfügung.
	/// </summary>
	public class strFontSelector : System.Windows.Forms.UserControl {

		/// <summary>
		/// Owner-drawn drop-down list whose selection drives all state; rows 0 and 1 are special
		/// and rows starting with "-----" are separators.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;

		/// <summary>
		/// Gets/Sets the font family.
		/// </summary>
		public string FontFamily {get {return _fontfamily;}
			// "" and "-" select row 0, "inherit" selects row 1, a listed name selects that row,
			// and any other name falls back to row 0 and is marked as an error.
			set {
				comboBox1.BackColor = System.Drawing.Color.White;
				// suppressEvents stays false on this path, so if the index actually changes the
				// handler raises FontFamilyChanged with "-".
				if (value == "") {comboBox1.SelectedIndex = 0;
				}else{
					//Property-Change verhindern
					suppressEvents = true;
					string fntFamily = value;
					if (value == "-"){comboBox1.SelectedIndex = 0;
						_fontfamily = value;
						suppressEvents = false;
					}else{ 
						if (value == "inherit"){comboBox1.SelectedIndex = 1;
							_fontfamily = value;
							suppressEvents = false;
						}else{
							if (comboBox1.Items.Contains(fntFamily)) {
								if (_fontfamily != fntFamily) {
									suppressEvents = true;
									_fontfamily = value;
								}else{ suppressEvents = true;}
								// suppressEvents is true here, so the selection handler updates state
								// but raises no FontFamilyChanged.
								comboBox1.SelectedItem = _fontfamily;
								suppressEvents = false;
								return;
							}else{ 
								// Fehler im HTB-Dokument
								suppressEvents = true;
								// The error colour is applied after the selection because the
								// selection handler resets BackColor to white.
								comboBox1.SelectedIndex=0;
								SetErrorColor(fntFamily);

								suppressEvents = false;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The order must stay fixed: the constructor replaces entries 0 and 1 with localized text,
		/// entry 2 is a separator, and the drawing offsets are keyed to these positions.
		/// </summary>
		private string[] strName = new string[]{
					   "Standard",
					   "inherit",
					   "---------",
					   "Arial", 
					   "Arial Black", 
					   "Comic Sans MS",
					   "Courier",
					   "Georgia",
					   "Impact",
					   "Lucida Console",
					   "Lucida Sans Unicode",
					   "MS Serif",
					   "Palatino Linotype",
					   "Tahoma",
					   "Times New Roman",
					   "Trebuchet MS",
					   "Verdana"};

		/* . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . */
		#region Public Event - FontFamilyChanged
		public delegate void FontFamilyChangedHandler(object sender, FontChangedArgs e);
		/// <summary>
		/// Raised only when the selection handler runs with suppressEvents false.
		/// </summary>
		public event FontFamilyChangedHandler FontFamilyChanged;

		#endregion
		/* . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . */

		/* Dies wird übersetzt */
		private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
		/// <summary>
		/// Holds "-" for row 0, "inherit" for row 1, otherwise the selected row's text.
		/// </summary>
		private string _fontfamily = "";
		private bool errorTipShown = false;	// Variable zum Errorhandeling
		// Diese Variable gibt Aufschluss darüber will der Programmierer die Routinen der Funktion nicht haben
		private bool suppressEvents = false;
		private ToolTip Tip = null;
		/// <summary>
		/// Last non-separator row, used to jump back when a separator is picked.
		/// </summary>
		private int currentIndex = 0;
		#region	Windows Form Designer generated code

		public strFontSelector() {
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

			/* Schalte alle Funktionen ab bis alle Elemente initialisiert sind. */
			suppressEvents = true;

			comboBox1.DrawItem += new DrawItemEventHandler(this.comboBox1_DrawItemEvent);

			comboBox1.Items.Clear();
			// Only the shown text changes; the handler still maps rows 0 and 1 to "-" and
			// "inherit".
			strName[0] = LangCtrl.Language.GetComText("-");
			strName[1] = LangCtrl.Language.GetComText("_inherit");

			for (int i = 0; i < strName.Length;i++){
				comboBox1.Items.Add(strName[i]);
			}

			Lg.LangFile = "";

			// Runs while events are suppressed, so _fontfamily becomes "-" and no
			// FontFamilyChanged is raised.
			comboBox1.SelectedIndex = 0;
			comboBox1.Invalidate();

			suppressEvents = false;
			comboBox1.MaxDropDownItems = 30; 
		}

		/// <summary>
		/// The header is added once, before the first name, and starts with "-----", so the handler
		/// treats it as a separator; names already listed are skipped.
		/// </summary>
		public void FontFamilyAdd (string name){
			if (!comboBox1.Items.Contains("------------ WebFonts")){comboBox1.Items.Add("------------ WebFonts");}			if (!comboBox1.Items.Contains(name)) {
				comboBox1.Items.Add(name);
			}
			suppressEvents = false;
		}

		public void FontGoogleFamilyAdd(string name) {
			if (!comboBox1.Items.Contains("------------ GoogleFonts")) { comboBox1.Items.Add("------------ GoogleFonts"); }
			if (!comboBox1.Items.Contains(name)) {
				comboBox1.Items.Add(name);
			}
			suppressEvents = false;
		}

		/// <summary>
		/// Creates the tooltip on first use; errorTipShown lets the next valid selection dispose of
		/// it.
		/// </summary>
		private void SetErrorColor(string fntName){
			if (Tip == null) Tip = new ToolTip();
			comboBox1.BackColor = System.Drawing.Color.MistyRose;
			Tip.ToolTipTitle = fntName;
			Tip.IsBalloon = true;
			errorTipShown = true;
			
			Tip.SetToolTip(comboBox1, "Dieser Font wird nicht gefunden" + System.Environment.NewLine +
				"Bitte wähle einen anderen.");
		}

		/// <summary>
		/// Draws each row in its own font name at 10 pt, or at 8.25 pt shifted 2 pixels up when
		/// AutoScaleDimensions.Height exceeds 96. Rows 3, 4 and 9 to 14 get a small fixed vertical
		/// offset, e.g. row 9 draws 2 pixels lower at 96 dpi and at 0 above it.
		/// </summary>
		private void comboBox1_DrawItemEvent(object sender, DrawItemEventArgs e) {
			e.DrawBackground();
			int y = 0;
			if (e.Index == 3) y = 1;
			if (e.Index == 4)y = -1;
			if (e.Index == 9) y = 2;
			if (e.Index == 10)y = -1;
			if (e.Index == 11)y = 1;
			if (e.Index == 12)y = -1;
			if (e.Index == 13)y = 1;
			if (e.Index == 14)y = 1;
			ComboBox combo = sender as ComboBox;
			System.Drawing.Font fnt;
			if (this.AutoScaleDimensions.Height > 96) {
				fnt = new System.Drawing.Font(comboBox1.Items[e.Index].ToString(), 8.25f);
				y = y - 2;
			}else fnt = new System.Drawing.Font(comboBox1.Items[e.Index].ToString(), 10f);

			// A selected row is filled royal blue with white text; other rows use the box's own
			// colours.
			if ((e.State & DrawItemState.Selected)==DrawItemState.Selected) {
				e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.RoyalBlue), e.Bounds);
				e.Graphics.DrawString(combo.Items[e.Index].ToString(), fnt,
					new SolidBrush(System.Drawing.Color.White),
					new Point(e.Bounds.X, e.Bounds.Y+y));
			}else{
				e.Graphics.FillRectangle(new SolidBrush(combo.BackColor), e.Bounds);
				e.Graphics.DrawString(combo.Items[e.Index].ToString(), fnt,
					new SolidBrush(combo.ForeColor),
					new Point(e.Bounds.X, e.Bounds.Y+y));
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Runs for user picks and for every programmatic change of the index.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e) {

			string currentItem = (string)comboBox1.SelectedItem;
			// Separators revert to the last real choice. suppressEvents keeps that revert from raising
			// the event.
			if (currentItem.StartsWith("-----")) {
				suppressEvents = true;
				comboBox1.SelectedIndex = currentIndex;
				suppressEvents = false;
			}else{
				comboBox1.BackColor = System.Drawing.Color.White;
				// errorTipShown marks that SetErrorColor created the tooltip, so a valid choice removes it.
				if(errorTipShown){Tip.Dispose();Tip=null;}
				errorTipShown = false;
				_fontfamily = comboBox1.SelectedItem.ToString();
				// so kann der leere Eintrag mit einem Bindestrich ausgefüllt werden
				if (comboBox1.SelectedIndex == 0)_fontfamily = "-";
				if (comboBox1.SelectedIndex == 1)_fontfamily = "inherit";

				currentIndex = comboBox1.SelectedIndex;

				// soll eine Änderung statt finden dann wird diese Variable gesetzt
				if (suppressEvents)return;
				if (this.FontFamilyChanged != null){
					FontChangedArgs m = new FontChangedArgs();
					m.FontFamily = _fontfamily;
				
					FontFamilyChanged(this, m);
				}
			}
		}
		#endregion

		
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// DropDownList makes typing impossible, so only listed names can be chosen; the
		/// constructor later sets MaxDropDownItems to 30, replacing the 35 set here.
		/// </summary>
		private void InitializeComponent() {
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox1.DropDownHeight = 300;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.IntegralHeight = false;
			this.comboBox1.ItemHeight = 16;
			this.comboBox1.Location = new System.Drawing.Point(0, 0);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
			this.comboBox1.MaxDropDownItems = 35;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(236, 22);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// strFontSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.comboBox1);
			this.Name = "strFontSelector";
			this.Size = new System.Drawing.Size(236, 28);
			this.ResumeLayout(false);

		}
	}
}
