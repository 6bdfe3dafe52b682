/*
 * Mirrors a bitmap horizontally, vertically or both, working on a clone so the input bitmap is
 * left unchanged; the Flip action class holds the chosen FlipTypes and forwards it.
 */
using Imaging.SDK;
using Imaging.SDK.Actions;
using Imaging.SDK.Actions.LL;
namespace Imaging.SDK.Actions.LL
{
    public static class _Flip
    {
        public static System.Drawing.Bitmap Flip(System.Drawing.Bitmap Image, FlipTypes Type)
        {
            System.Drawing.Bitmap obm = (System.Drawing.Bitmap)Image.Clone();
             //'this is the flip code
            if(Type == FlipTypes.Horizontal)
                obm.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            // Rotate180FlipX is the same as mirroring about the horizontal axis, so Vertical flips
            // top to bottom.
            if (Type == FlipTypes.Vertical)
                obm.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
            if (Type == FlipTypes.Both)
            {
                // A vertical flip followed by a horizontal one amounts to a 180-degree rotation.
                obm.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                obm.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            }
            // Any other FlipTypes value returns the clone unchanged.
            SdkIntern.FreeImageMemory();
            return obm;
        }
    }

}
namespace Imaging.SDK.Actions
{
    public class Flip
    {
        public FlipTypes FlipType
        {
            get { return _FlipType; }
            set { _FlipType = value; }
        }

        public Flip Clone()
        {
            return (Flip)MemberwiseClone();
        }

        public System.Drawing.Bitmap DoAction(System.Drawing.Bitmap Image)
        {
            return _Flip.Flip(Image, _FlipType);
        }

        private FlipTypes _FlipType = FlipTypes.Horizontal;

        public Flip()
        {
        }
    }

}
