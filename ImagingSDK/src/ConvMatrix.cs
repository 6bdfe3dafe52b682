namespace Imaging.SDK
{
    /// <summary>
    /// 3x3 convolution weights for SdkIntern.Conv3x3: the sum of weighted neighbours is divided by
    /// Factor, then Offset is added.
    /// </summary>
    internal class ConvMatrix
    {
        public int TopLeft = 0, TopMid = 0, TopRight = 0;
        public int MidLeft = 0, Pixel = 1, MidRight = 0;
        public int BottomLeft = 0, BottomMid = 0, BottomRight = 0;
        public int Factor = 1;
        public int Offset = 0;
    }
}
