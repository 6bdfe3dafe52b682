/*
 * Builds a message dialog whose size follows its content: a system icon on the left, and beside it
 * a top-down column with the header, the message and a right-aligned button row. Callers set
 * ConfirmIcon, ButtonSet, the texts and MousePos, show the dialog, and read DialogResult from the
 * button pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyDialogs
{
    /// <summary>
    /// The frame every dialog here shares: a picture, an optional bold header, the message and a
    /// row of buttons, each closing the form with its own DialogResult.
    /// </summary>
    public class DialogBase : Form
    {
        private ConfirmIcons _confirmicon = ConfirmIcons.Info;
        private ButtonSets _buttonset = ButtonSets.OkCancel;
        private bool _mousepos = false;

        protected PictureBox picture;
        protected Label header;
        protected Label message;
        protected FlowLayoutPanel body;
        protected FlowLayoutPanel buttons;

        public DialogBase()
        {
            InitializeComponent();
            // The icon is applied only after InitializeComponent, because the setter draws into
            // picture.
            ConfirmIcon = _confirmicon;
        }

        public ConfirmIcons ConfirmIcon
        {
            get { return _confirmicon; }
            set
            {
                _confirmicon = value;
                // Any value other than Question, Warning or MsgStop shows the information icon.
                Icon icon = SystemIcons.Information;
                if (value == ConfirmIcons.Question) icon = SystemIcons.Question;
                if (value == ConfirmIcons.Warning) icon = SystemIcons.Warning;
                if (value == ConfirmIcons.MsgStop) icon = SystemIcons.Error;
                picture.Image = icon.ToBitmap();
            }
        }

        public ButtonSets ButtonSet
        {
            get { return _buttonset; }
            set
            {
                _buttonset = value;
                if (value == ButtonSets.OkCancel) SetButtons(DialogResult.OK, DialogResult.Cancel);
                if (value == ButtonSets.YesNo) SetButtons(DialogResult.Yes, DialogResult.No);
                if (value == ButtonSets.YesNoCancel) SetButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
            }
        }

        /// <summary>
        /// True opens the dialog at the mouse pointer, false in the middle of the screen.
        /// </summary>
        public bool MousePos
        {
            get { return _mousepos; }
            set
            {
                _mousepos = value;
                // The Manual start position lets the Location set in OnLoad hold; false returns to
                // centring on the screen.
                StartPosition = value ? FormStartPosition.Manual : FormStartPosition.CenterScreen;
            }
        }

        public virtual string Message
        {
            get { return message.Text; }
            set { message.Text = value; }
        }

        /// <summary>
        /// The bold line above the message; shown once it holds text.
        /// </summary>
        public string Header
        {
            get { return header.Text; }
            set
            {
                header.Text = value;
                // An empty text hides the header, and UseHeader can still switch it on or off
                // afterwards.
                header.Visible = value != "";
            }
        }

        public bool UseHeader
        {
            get { return header.Visible; }
            set { header.Visible = value; }
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Puts one button per result in the row, in the order given; the first answers Enter,
        /// the last Escape.
        /// </summary>
        protected void SetButtons(params DialogResult[] results)
        {
            // Needs at least one result. The old buttons are removed so that a later ButtonSet
            // replaces the row. Each button shows its enum name, such as OK or Yes, and closes the
            // form with that result. With one result, the same button answers both Enter and
            // Escape.
            buttons.Controls.Clear();
            Button[] made = new Button[results.Length];
            for (int i = 0; i < results.Length; i++)
            {
                made[i] = new Button();
                made[i].Text = results[i].ToString();
                made[i].DialogResult = results[i];
                buttons.Controls.Add(made[i]);
            }
            AcceptButton = made[0];
            CancelButton = made[results.Length - 1];
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Puts the form's top-left corner at the mouse pointer before the form is first shown.
            if (_mousepos) Location = Cursor.Position;
            base.OnLoad(e);
        }

        private void InitializeComponent()
        {
            this.picture = new System.Windows.Forms.PictureBox();
            this.body = new System.Windows.Forms.FlowLayoutPanel();
            this.header = new System.Windows.Forms.Label();
            this.message = new System.Windows.Forms.Label();
            this.buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.body.SuspendLayout();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.Location = new System.Drawing.Point(12, 12);
            this.picture.Size = new System.Drawing.Size(32, 32);
            // 
            // body
            // 
            this.body.AutoSize = true;
            this.body.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.body.WrapContents = false;
            this.body.Location = new System.Drawing.Point(56, 12);
            this.body.Controls.Add(this.header);
            this.body.Controls.Add(this.message);
            this.body.Controls.Add(this.buttons);
            // 
            // header
            // 
            this.header.AutoSize = true;
            this.header.Font = new System.Drawing.Font(System.Drawing.SystemFonts.MessageBoxFont, System.Drawing.FontStyle.Bold);
            this.header.Visible = false;
            // 
            // message
            // 
            this.message.AutoSize = true;
            this.message.MaximumSize = new System.Drawing.Size(320, 0);
            this.message.MinimumSize = new System.Drawing.Size(240, 32);
            // 
            // buttons
            // 
            this.buttons.AutoSize = true;
            this.buttons.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttons.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
            // 
            // DialogBase
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Padding = new System.Windows.Forms.Padding(0, 0, 12, 12);
            this.Controls.Add(this.picture);
            this.Controls.Add(this.body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.body.ResumeLayout(false);
            this.body.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
