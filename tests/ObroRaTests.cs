using System.Drawing;
using ObroRa;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class ObroRaTests
    {
        /// <summary>The "x|y|width|height|zoom" a CropControl reports after mode is set on a w x h picture.</summary>
        static string Crop(int w, int h, CropModes mode)
        {
            using (var c = new CropControl())
            {
                string got = null;
                c.ValueChange += (s, a) => got = a.Parameter();
                c.Init(new Bitmap(w, h));
                c.CropMode = mode;
                return got;
            }
        }

        [Fact]
        public void CropControl_PlacesTheSelectionForEachMode()
        {
            // Square: the shorter side, centred on the longer one.
            Assert.Equal("100|0|600|600|100", Crop(800, 600, CropModes.ParagraphFix));
            // 16:9 on a wide, low picture falls back to the height.
            Assert.Equal("144|0|711|400|100", Crop(1000, 400, CropModes.FullHDView));
            // East-west: the right half.
            Assert.Equal("400|0|400|600|100", Crop(800, 600, CropModes.FullFreeEastWest));
            Assert.Equal("0|0|800|600|100", Crop(800, 600, CropModes.FullFree));
            // Free paragraph crop: the 500x500 default does not fit 400x300, so it zooms in 5% steps
            // until it does (170%) and adds 20% more.
            Assert.Equal("0|0|500|500|190", Crop(400, 300, CropModes.ParagraphFree));
        }
    }
}
