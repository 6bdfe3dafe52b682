/*
 * Draws small tile bitmaps in memory: a two-by-two checkerboard and a single grid cell with lines
 * on its right and bottom edges. Each method first fills the whole bitmap with the first color. It
 * then paints the second color over part of it and returns the new bitmap, which the caller then
 * owns.
 */
namespace VisualHelpers
{
    using System.Drawing;
    
    public static class ImageCreator
    { public static Bitmap CheckerBoard(int cellSize, Color firstColor, Color secondColor)
        {
            // The bitmap holds two cells on each side. Example: cellSize 8 gives a 16 by 16 bitmap
            // with 8-pixel squares of the second color at the top-left and bottom-right.
            int width = cellSize * 2;
            int height = cellSize * 2;
            Bitmap image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Brush secondBrush;
                using (Brush firstBrush = new SolidBrush(firstColor))
                {
                    graphics.FillRectangle(firstBrush, new Rectangle(0, 0, width, height));
                }
                using (secondBrush = new SolidBrush(secondColor))
                {
                    graphics.FillRectangle(secondBrush, new Rectangle(0, 0, cellSize, cellSize));
                    graphics.FillRectangle(secondBrush, new Rectangle(cellSize, cellSize, cellSize, cellSize));
                }
            }
            return image;
        }

        public static Bitmap Grid(int gridWidth, Color firstColor, Color secondColor)
        {
            int width = gridWidth;
            int height = gridWidth;
            Bitmap image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Pen pen;
                using (Brush brush = new SolidBrush(firstColor))
                {
                    graphics.FillRectangle(brush, new Rectangle(0, 0, width, height));
                }
                using (pen = new Pen(secondColor))
                {
                    // Draws the bottom pixel row across the full width, then the rightmost column.
                    // Tiled, the cell gives one-pixel lines every gridWidth pixels.
                    graphics.DrawLine(pen, 0f, (float) (width - 1), (float) width, (float) (width - 1));
                    graphics.DrawLine(pen, width - 1, 0, width - 1, width - 1);
                }
            }
            return image;
        }
    }
}
