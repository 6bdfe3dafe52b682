namespace VisualHelpers
{
    using System.Drawing;
    
    /// <summary>
    /// Builds small images meant to be repeated as tiled backgrounds. Each method returns a new
    /// Bitmap that the caller owns and must dispose.
    /// </summary>
    public static class ImageCreator
    { public static Bitmap CheckerBoard(int cellSize, Color firstColor, Color secondColor)
        {
            Bitmap map;
            // The tile holds two cells per side. For example, cellSize 8 gives a 16x16 bitmap. The
            // Bitmap constructor rejects a size of zero or less.
            int num = cellSize * 2;
            int num2 = cellSize * 2;
            Bitmap image = new Bitmap(num, num2);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Brush brush;
                using (Brush brush2 = new SolidBrush(firstColor))
                {
                    graphics.FillRectangle(brush2, new Rectangle(0, 0, num, num2));
                }
                // Painting the top-left and bottom-right cells over the first colour makes the
                // tile repeat as a checkerboard.
                using (brush = new SolidBrush(secondColor))
                {
                    graphics.FillRectangle(brush, new Rectangle(0, 0, cellSize, cellSize));
                    graphics.FillRectangle(brush, new Rectangle(cellSize, cellSize, cellSize, cellSize));
                }
                map = image;
            }
            return map;
        }

        public static Bitmap Grid(int gridWidth, Color firstColor, Color secondColor)
        {
            Bitmap map;
            int num = gridWidth;
            int num2 = gridWidth;
            Bitmap image = new Bitmap(num, num2);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Pen pen;
                using (Brush brush = new SolidBrush(firstColor))
                {
                    graphics.FillRectangle(brush, new Rectangle(0, 0, num, num2));
                }
                using (pen = new Pen(secondColor))
                {
                    // The lines run along the last row and last column, so tiling repeats them
                    // every gridWidth pixels. For example, gridWidth 10 draws at x=9 and y=9, then
                    // again at 19, 29 and so on.
                    graphics.DrawLine(pen, 0f, (float) (num - 1), (float) num, (float) (num - 1));
                    graphics.DrawLine(pen, num - 1, 0, num - 1, num - 1);
                }
                map = image;
            }
            return map;
        }
    }
}
