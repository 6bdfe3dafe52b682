using System;
using System.Drawing;
using ObroRa;

namespace FX_Dialogs
{
    /// <summary>
    /// The crop of the eye-catcher picture: it opens on the selection and zoom the caller sets
    /// (imgCatcher: the whole picture at 100%) and hands back the ones the user made.
    /// </summary>
    public class EyeCutter : CropDialog
    {
        private Rectangle _start;
        private int _startzoom = 100;

        public EyeCutter() : base("_crop", CropModes.FullFree)
        {
            LangFile = VisualTemplateDesigner.Settings.LanguageFullPath + "eyecatcher.ini";
        }

        public new int RectX { get { return base.RectX; } set { _start.X = value; } }
        public new int RectY { get { return base.RectY; } set { _start.Y = value; } }
        public new int RectWidth { get { return base.RectWidth; } set { _start.Width = value; } }
        public new int RectHeight { get { return base.RectHeight; } set { _start.Height = value; } }
        public new int Zoom { get { return base.Zoom; } set { _startzoom = value; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_startzoom != 100) crop.Zoom = _startzoom;
            crop.RectX = _start.X;
            crop.RectY = _start.Y;
            crop.RectWidth = _start.Width;
            crop.RectHeight = _start.Height;
            crop.RefreshValues();
        }
    }
}
