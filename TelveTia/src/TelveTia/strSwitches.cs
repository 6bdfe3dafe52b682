/*
 * Draws a horizontal row of 2 to 20 image buttons, each a 20-pixel PictureBox, with exactly one of
 * them selected, and raises SelectIndexChanged when a click picks a different one. DrawSwitches
 * rebuilds the boxes whenever the count changes, and each box keeps its index in Tag, which the
 * click and paint handlers read back. The paint handler draws the selected box sunken and the
 * others raised, taking each box's icon from the ImageList at that box's index. Reports from
 * clicks are throttled: the first change is sent at once, and later changes are merged behind a
 * 200 ms timer that restarts on each click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelveTia
{
    public class strSwitches : UserControl
    {
        public delegate void SelectIndexChangedHandler(object sender, IntChangedArgs e);
        private SelectIndexChangedHandler selectIndexChanged;
        /// <summary>
        /// The Synchronized accessors lock on this control instance, so concurrent adds and removes
        /// do not lose handlers.
        /// </summary>
        public event SelectIndexChangedHandler SelectIndexChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                selectIndexChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                selectIndexChanged -= value;
            }
        }
        public strSwitches()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // strSwitches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.MaximumSize = new System.Drawing.Size(0, 24);
            this.MinimumSize = new System.Drawing.Size(0, 24);
            this.Name = "strSwitches";
            this.Size = new System.Drawing.Size(0, 24);
            this.Load += new System.EventHandler(this.strSwitches_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Image i of this list is drawn on switch i; a missing list or a missing image leaves just
        /// the border.
        /// </summary>
        private ImageList _images = null;
        private int _switchcount = 2;
        private int _selectedindex = 0;

        public ImageList Images
        {
            get { return _images; }
            set { _images = value; }
        }
        /// <summary>
        /// Assigning the current value does nothing, so no rebuild takes place.
        /// </summary>
        public int SwitchCount
        {
            get { return _switchcount; }
            set
            {
                if (_switchcount != value)
                {
                    _switchcount = value;
                    // The index check runs on the raw value before clamping: with index 1
                    // selected, setting 1 resets the selection to 0 and the count then becomes 2.
                    if (_switchcount <= _selectedindex)
                        _selectedindex = 0;
                    if (_switchcount < 2)
                        _switchcount = 2;
                    if (_switchcount > 20)
                        _switchcount = 20;
                    DrawSwitches();
                }
            }
        }
        public int SelectedIndex
        {
            get { return _selectedindex; }
            set
            {
                // Before the boxes exist the slot is null, so Invalidate throws and the empty
                // catch ignores it; this lets the index be set before Load.
                try
                {
                    PictureBox prev = Switches[_selectedindex];
                    _selectedindex = -1;
                    prev.Invalidate();
                }
                catch
                {
                }

                _selectedindex = value;
                if (_selectedindex < 0)
                    _selectedindex = 0;
                // Clamps into 0 to SwitchCount - 1; for example, 7 with four switches becomes 3.
                // Setting the index from code never raises SelectIndexChanged.
                if (SelectedIndex > _switchcount - 1)
                    _selectedindex = _switchcount - 1;
                try
                {
                    Switches[_selectedindex].Invalidate();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Sized to 20, the same as the upper clamp on SwitchCount, so every index up to the count
        /// has a slot.
        /// </summary>
        private PictureBox[] Switches = new PictureBox[20];
        private void DrawSwitches()
        {
            // Removes all 20 slots, including empty ones and boxes left from a larger count,
            // before new boxes are created for the current count.
            for (int i = 0; i < 20; i++)
                try
                {
                    this.Controls.Remove(Switches[i]);
                } catch
                {
                }
            

            for (int i = 0; i < _switchcount; i++)
            {
                Switches[i] = new PictureBox();
                // The Tag index is what the click and paint handlers use to match a box to its
                // position and its image.
                Switches[i].Tag = i;
                Switches[i].Top = 0;
                // Boxes are 20 pixels wide on a 22-pixel pitch, so switch 3 starts at x = 66.
                Switches[i].Left = i * 22;
                Switches[i].Size = new System.Drawing.Size(20, 20);
                Switches[i].Cursor = System.Windows.Forms.Cursors.Hand;
                Switches[i].Click += new System.EventHandler(strSwitches_Click);
                Switches[i].Paint -= new PaintEventHandler(pictureBox_Paint);
                Switches[i].Paint += new PaintEventHandler(pictureBox_Paint);
                this.Controls.Add(Switches[i]);
            }
        }
        private void strSwitches_Load(object sender, EventArgs e)
        {
            DrawSwitches();
        }
        /// <summary>
        /// True when the next change may be reported at once; false while a change has just been
        /// sent or is waiting on the timer.
        /// </summary>
        private bool sendImmediate = true;
        /// <summary>
        /// Drops any pending delayed report without sending it and makes the next click report at
        /// once.
        /// </summary>
        public void CancelEvents()
        {
            sendImmediate = true;
            if (changeDelayTimer != null)
            {
                changeDelayTimer.Dispose();
                changeDelayTimer = null;
            }
        }
        private System.Windows.Forms.Timer changeDelayTimer = null;
        private void strSwitches_Click(object sender, EventArgs e)
        {
            PictureBox prev = Switches[_selectedindex];
            PictureBox now = (PictureBox)sender;

            int newindex = (int)now.Tag;
            // Clicking the switch that is already selected changes nothing and sends nothing.
            if (newindex !=_selectedindex)
            {
                _selectedindex = -1;
                prev.Invalidate();
                _selectedindex = (int)now.Tag;
                Switches[_selectedindex].Invalidate();

                int wait = 200;
                // Only the first change with no timer running is sent straight away; after that
                // immediate send, the next change always goes through the timer, however long
                // after it comes.
                if (changeDelayTimer == null && sendImmediate)
                {
                    sendImmediate = false;
                    // With no subscriber, the code falls through and starts the timer anyway, so
                    // sendImmediate stays false until the tick.
                    if (selectIndexChanged != null)
                    {
                        IntChangedArgs i = new IntChangedArgs();
                        i.Value = _selectedindex;
                        selectIndexChanged(this, i);
                        return;
                    }
                }
                // Each further click stops and restarts the timer, so a burst of clicks produces
                // one report 200 ms after the last click, carrying the index current at that
                // moment.
                if (changeDelayTimer == null)
                {
                    changeDelayTimer = new System.Windows.Forms.Timer();
                    changeDelayTimer.Tick += new EventHandler(changeDelayTimer_Tick);
                    changeDelayTimer.Interval = wait;
                }
                changeDelayTimer.Enabled = false;
                changeDelayTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The timer is disposed on every tick, so each delay period uses a new timer, and
        /// sendImmediate is reset to true so the following click reports at once.
        /// </summary>
        private void changeDelayTimer_Tick(object sender, EventArgs e)
        {
            changeDelayTimer.Enabled = false;
            changeDelayTimer.Dispose();
            changeDelayTimer = null;
            if (!sendImmediate)
            {
                sendImmediate = true;
                if (selectIndexChanged != null)
                {
                    IntChangedArgs i = new IntChangedArgs();
                    i.Value = _selectedindex;
                    selectIndexChanged(this, i);
                }
            }
        }

        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Shrinking the 20-pixel square by 2 on each side gives a 16-pixel border starting at
            // (2, 2).
            Rectangle rect = new Rectangle(0, 0, 20, 20);
            rect.Inflate(-2, -2);
            if (_selectedindex == (int)pb.Tag)
            {
                // The selected box's icon is drawn one pixel lower and to the right, at (3, 3), to
                // match the sunken border.
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Adjust | Border3DStyle.SunkenOuter);
                try
                {
                    // A null ImageList or an index past its last image throws here; the empty
                    // catch leaves only the border drawn.
                    e.Graphics.DrawImage(_images.Images[(int)pb.Tag], new Rectangle(3, 3, 16, 16));
                }
                catch
                {

                }
            }
            else
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Adjust | Border3DStyle.RaisedOuter);
                try
                {
                    e.Graphics.DrawImage(_images.Images[(int)pb.Tag], new Rectangle(2, 2, 16, 16));
                }
                catch
                {

                }
            }
        }
    }
}
