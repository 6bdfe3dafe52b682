namespace Utilities
{
    public class FadeToColor
    {
        public enum FadeModes {both,  left, right};
        private FadeModes _fademode = FadeModes.both;
        private int _leftwidth=20;
        private int _rightwidth=20;
        private string _leftcolor="#FFFFFF";
        private string _rightcolor="#FFFFFF";
        public FadeModes FadeMode
        {
            get { return _fademode; }
            set { _fademode = value; }
        }

        public int LeftWidth
        {
            get { return _leftwidth; }
            set { _leftwidth = value; }
        }

        public int RightWidth
        {
            get { return _rightwidth; }
            set { _rightwidth = value; }
        }

        public string LeftColor
        {
            get { return _leftcolor; }
            set { _leftcolor = value; }
        }

        public string RightColor
        {
            get { return _rightcolor; }
            set { _rightcolor = value; }
        }

        public System.Drawing.Image CreateFading(System.Drawing.Image img)
        {
            int leftpx = _leftwidth;
            int rightpx=_rightwidth;
            string leftcolor=_leftcolor;
            string rightcolor=_rightcolor;

            int leftbound = (img.Width * leftpx) / 100;
            int rightbound = (img.Width * rightpx ) / 100;

            System.Drawing.Bitmap LeftImage = (System.Drawing.Bitmap)Graphic.CropImage(img, new System.Drawing.Rectangle(0, 0, leftbound, img.Height));
            System.Drawing.Image RightImage = Graphic.CropImage(img, new System.Drawing.Rectangle(img.Width - rightbound, 0, rightbound, img.Height));
            LeftImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            return RightImage;
        }

    }
}
