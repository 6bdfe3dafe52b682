/*
 * Tests three drawing helpers. The generated checkerboard and grid tiles are checked by sampling
 * single pixels. A rubber band is fed mouse events over a transparent overlay. The font combo box
 * is checked for the installed families.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class VisualHelpersTests
    {
        [Fact]
        public void ImageCreator_TilesCheckerBoardAndGrid()
        {
            // With a square size of 4, the tile holds two squares each way, 8x8 pixels. (1,1) and
            // (6,6) lie in the diagonal squares and are black; (5,1) lies in the top-right square
            // and is white.
            using (Bitmap b = VisualHelpers.ImageCreator.CheckerBoard(4, Color.White, Color.Black))
            {
                Assert.Equal(new Size(8, 8), b.Size);
                Assert.Equal(Color.Black.ToArgb(), b.GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(5, 1).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), b.GetPixel(6, 6).ToArgb());
            }
            // With a size of 10, the grid line runs along the tile's last column and row: x = 9
            // and y = 9 are red, while (3,3) inside is white.
            using (Bitmap g = VisualHelpers.ImageCreator.Grid(10, Color.White, Color.Red))
            {
                Assert.Equal(Color.Red.ToArgb(), g.GetPixel(9, 3).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), g.GetPixel(3, 9).ToArgb());
                Assert.Equal(Color.White.ToArgb(), g.GetPixel(3, 3).ToArgb());
            }
        }

        [Fact]
        public void RubberBand_DragUpLeftGivesPositiveRectangleAndEndDisposesThePens()
        {
            using (var form = new Form())
            {
                var panel = new VisualHelpers.TransparentPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                var band = new VisualHelpers.RubberBand { Overlay = panel };
                band.StartPoint(new MouseEventArgs(MouseButtons.Left, 1, 50, 40, 0));
                // Dragging from (50,40) to (20,70) gives X = min(50,20) = 20, Y = min(40,70) = 40,
                // width 50-20 = 30 and height 70-40 = 30. The rectangle stays positive even when
                // dragged up-left.
                band.TrackRubberBand(new MouseEventArgs(MouseButtons.Left, 0, 20, 70, 0));
                Assert.Equal(new Rectangle(20, 40, 30, 30), new Rectangle(band.X, band.Y, band.Width, band.Height));
                // Moves without the left button leave the rectangle as it was.
                band.TrackRubberBand(new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
                Assert.Equal(30, band.Width);

                band.EndPoint(new MouseEventArgs(MouseButtons.Left, 1, 20, 70, 0));
                // The pen is a private static field, read by reflection. Once disposed, reading
                // its Width throws ArgumentException, which is how the test sees that EndPoint
                // disposed it.
                var pen = (Pen)typeof(VisualHelpers.RubberBand).GetField("SelectRectPen", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.Throws<ArgumentException>(() => pen.Width);
            }
        }

        [Fact]
        public void FontSelect_ListsInstalledFamilies()
        {
            using (var select = new VisualHelpers.FontSelect())
            {
                // Checked first, so that an empty family list fails here rather than at
                // Families[0].
                Assert.NotEmpty(FontFamily.Families);
                Assert.Contains(FontFamily.Families[0].Name, select.Items.Cast<object>());
            }
        }
    }
}
