/*
 * Shows a strip of four 20×20 background swatches (white, black, an image from resources, and a
 * user-chosen colour) followed by a colour-picker button, all created when the control loads.
 * Clicking a swatch moves the selection, repaints the old and new swatches, and raises
 * SelectBgChanged with a 20×20 image of the choice. The picker button works only while the fourth
 * swatch is selected. Each colour change in the picker re-selects that swatch, so listeners see
 * every preview.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DataObjects;
#endregion Using Directives
namespace TelveTia
{
  public class strBgColors : UserControl
  {
    public strBgColors()
    {
      InitializeComponent();
    }

    #region Fields (18)
    
    /// <summary>
    /// Listeners get the chosen background as an ImageEvent whose SelImage is a 20×20 bitmap or the
    /// resource image.
    /// </summary>
    public delegate void SelectBgChangedHandler(object sender, ImageEvent e);
    public event SelectBgChangedHandler SelectBgChanged;
    /// <summary>
    /// HTML colour string, parsed with ColorTranslator.FromHtml each time swatch 3 is painted or
    /// selected, so it must stay in a form that method accepts.
    /// </summary>
    string _usercolor = "#ff0000";
    public string UserColor { get { return _usercolor; } set { _usercolor = value; } }

    /// <summary>
    /// When false, picking swatch 2 changes the selection but raises no event.
    /// </summary>
    bool _enableopacity = true;

    public bool EnableOpactiy
    { 
      get {return _enableopacity;} 
      set {_enableopacity=value;}
    }

    
    /// <summary>
    /// Index of the selected swatch, 0–3; strSwitches_Click also reads it to find the swatch to
    /// repaint as unselected.
    /// </summary>
    int _selectedindex = 0;

      public int SelectedIndex
      {
          get
          {
              return _selectedindex;
          }
          set
          {
              try
              {
                  int temp = value;
                  // Out-of-range requests fall back to swatch 0, e.g. 7 or -1 become 0.
                  if (value <= -1 || value >= 4)
                  {
                      temp = 0;
                  }
                  // Brings a bad stored index back into range before strSwitches_Click uses it to
                  // index Switches.
                  if (_selectedindex > 3 || _selectedindex < 0)
                  {
                      _selectedindex = 0;
                  }
                  // Before Load the swatches do not exist, so the value is only stored; afterwards
                  // the setter acts like a click and raises the event.
                  if (!Init)
                  {
                      strSwitches_Click(Switches[temp], new EventArgs());
                  }
                  _selectedindex = temp;
              }
              catch { }
          }
      }
      /// <summary>
      /// True until strSwitches_Load has built the swatches.
      /// </summary>
      bool Init = true;


    PictureBox col = null;
    /// <summary>
    /// Only entries 0–3 are filled, by DrawSwitches.
    /// </summary>
    PictureBox[] Switches = new PictureBox[10];
    /// <summary>
    /// A new picker is created on each button click and cleared after its dialog closes.
    /// </summary>
    StrColorPicker.frmColorPicker picker = null;
    private System.ComponentModel.IContainer components = null;

    #endregion Fields

    #region Methods (27)

    // Switch Drawing

    private void DrawSwitches()
    {
      int position = 0;
      for (int i = 0; i < 4; i++)
      {
        Switches[i] = new PictureBox();
        Switches[i].Tag = i;
        Switches[i].Top = 0;
        // Swatches sit 22 px apart, giving a 2 px gap: lefts 0, 22, 44, 66.
        Switches[i].Left = i * 22;
        Switches[i].Size = new Size(20, 20);
        Switches[i].Cursor = Cursors.Hand;
        Switches[i].Click += new EventHandler(strSwitches_Click);
        Switches[i].Paint -= new PaintEventHandler(pictureBox_Paint);
        Switches[i].Paint += new PaintEventHandler(pictureBox_Paint);
        this.Controls.Add(Switches[i]);
        position = i;
      }
      // position ends the loop at 3, so the button lands after the last swatch at left 4 × 22 =
      // 88.
      position++;
      col = new PictureBox();
      col.Tag = 99;
      col.Top = 0;
      col.Left = position * 22;
      col.Size = new Size(20, 20);
      col.Image = global::TelveTia.Properties.Resources.ColorHS;
      col.Cursor=Cursors.Hand;
      col.Click += new EventHandler(col_Click);
      col.Paint+=new PaintEventHandler(col_Paint);
      this.Controls.Add(col);
    }

    private void col_Paint(object sender, PaintEventArgs e)
    {
        // Any index other than 3 paints the button greyed and disables it, so the picker opens
        // only for the custom-colour swatch.
        if (_selectedindex != 3)
        {
            ControlPaint.DrawImageDisabled(e.Graphics, global::TelveTia.Properties.Resources.ColorHS, 0, 0, Color.Gainsboro);
            col.Enabled = false;
        }
        else col.Enabled = true;
    }

    private void strSwitches_Load(object sender, EventArgs e)
    {
      DrawSwitches();
      Init = false;
    }


    // onclicks

    private void strSwitches_Click(object sender, EventArgs e)
    {
      PictureBox old = Switches[_selectedindex];
      PictureBox sel = (PictureBox)sender;
      // Invalidate only queues a repaint, so both swatches are drawn later with the new
      // _selectedindex: the old one raised, the new one sunken.
      _selectedindex = -1;
      old.Invalidate();
      _selectedindex = (int)sel.Tag;
      Switches[_selectedindex].Invalidate();
      if (SelectBgChanged != null)
      {
        ImageEvent i = new ImageEvent();
        if (_selectedindex == 0)
        {
            Bitmap bb = new Bitmap(20, 20);
            Graphics gr = Graphics.FromImage(bb);
            gr.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, 20, 20));
            i.SelImage = bb;
        }
        if (_selectedindex == 1)
        {
            Bitmap bb = new Bitmap(20, 20);
            Graphics gr = Graphics.FromImage(bb);
            gr.FillRectangle(new SolidBrush(Color.Black), new Rectangle(0, 0, 20, 20));
            i.SelImage = bb;
        }
        if (_selectedindex == 3)
        {
            Bitmap bb = new Bitmap(20, 20);
            Graphics gr = Graphics.FromImage(bb);
            gr.FillRectangle(new SolidBrush(System.Drawing.ColorTranslator.FromHtml(_usercolor)), new Rectangle(0, 0, 20, 20));
            i.SelImage = bb;
        }
        if (_selectedindex == 2)
        {
            // With opacity disabled, this returns before the event and before the button is
            // repainted, although the selection has already moved.
            if (_enableopacity)
            {
                i.SelImage = global::TelveTia.Properties.Resources._43;
            }
            else return;
        }
        SelectBgChanged(this, i);
      }
      // Repaints the button so col_Paint can enable or grey it for the new selection.
      col.Invalidate();
    }

    private void pictureBox_Paint(object sender, PaintEventArgs e)
    {
      PictureBox p = (PictureBox)sender;
      Rectangle r1 = new Rectangle(0, 0, 20, 20);
      // Starts from the inner area (2,2,16,16), inside the 3D border.
      r1.Inflate(-2, -2);
      int self = (int)p.Tag;
      int extraX = 0;
      int extraW = 0;
      if (_selectedindex == self)
      {
        // A selected swatch draws its content 1 px right and down for a pressed look.
        extraX = 1;
        extraW = 1;
        ControlPaint.DrawBorder3D(e.Graphics, r1, Border3DStyle.Adjust | Border3DStyle.SunkenOuter);
      }
      else
      {
        extraW = 1;
        ControlPaint.DrawBorder3D(e.Graphics, r1, Border3DStyle.Adjust | Border3DStyle.RaisedOuter);
      }
      // Swatch 0 outlines (2,2,14,14), or (3,3,14,14) when selected; DrawRectangle's extra pixel
      // makes it match the 15×15 fills below.
      if (self == 0)
      {
        r1.Inflate(-1, -1);
        r1.X = 2 + extraX;
        r1.Y = 2 + extraX;
        r1.Width = r1.Width + (extraW - 1);
        r1.Height = r1.Height + (extraW - 1);
        e.Graphics.DrawRectangle(new Pen(Color.Black), r1);
      }
      if (self == 1)
      {
        r1.Inflate(-1, -1);
        r1.X = 2 + extraX;
        r1.Y = 2 + extraX;
        r1.Width = r1.Width + (extraW);
        r1.Height = r1.Height + (extraW);
        e.Graphics.FillRectangle(new SolidBrush(Color.Black), r1);
      }
      if (self == 2)
      {
        r1.Inflate(-1, -1);
        r1.X = 2 + extraX;
        r1.Y = 2 + extraX;
        r1.Width = r1.Width + (extraW);
        r1.Height = r1.Height + (extraW);
        // The resource image is drawn at a fixed 12×12 size from (4,4), or (5,5) when selected.
        e.Graphics.DrawImage(global::TelveTia.Properties.Resources._43, 4 + extraX, 4 + extraX, 12, 12);
      }
      if (self == 3)
      {
        r1.Inflate(-1, -1);
        r1.X = 2 + extraX;
        r1.Y = 2 + extraX;
        r1.Width = r1.Width + (extraW);
        r1.Height = r1.Height + (extraW);
        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.ColorTranslator.FromHtml(_usercolor)), r1);
      }
    }
    
    // color switch

    private void col_Click(object sender, EventArgs e)
    {
        // The dialog opens on the current custom colour.
        if (picker == null) picker = new StrColorPicker.frmColorPicker(ColorTranslator.FromHtml(_usercolor));
        picker.MousePos = true;
        string oldc = _usercolor;
        picker.ColorChange += new StrColorPicker.frmColorPicker.ColorChangeHandler(picker_ColorChange);
        picker.ShowDialog();
        // Cancel restores the colour held before the dialog and raises the event again, undoing
        // any live previews sent by picker_ColorChange.
        if (picker.DialogResult == DialogResult.Cancel)
        {
            _usercolor = oldc;
            Switches[3].Invalidate();
            picker = null;
            strSwitches_Click(Switches[3], new EventArgs());
        }
        else picker = null;
      }

    void picker_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
    {
      // Each live change from the dialog stores the colour and re-selects swatch 3. This raises
      // SelectBgChanged with a bitmap of the new colour.
      _usercolor = e.CssColor;
      Switches[3].Invalidate();
      strSwitches_Click(Switches[3], new EventArgs());
    }
    #endregion Methods
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // strBgColors
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.MaximumSize = new System.Drawing.Size(0, 24);
        this.MinimumSize = new System.Drawing.Size(0, 24);
        this.Name = "strBgColors";
        this.Size = new System.Drawing.Size(0, 24);
        this.Load += new System.EventHandler(this.strSwitches_Load);
        this.ResumeLayout(false);

    }
    #endregion


    
  }
}
