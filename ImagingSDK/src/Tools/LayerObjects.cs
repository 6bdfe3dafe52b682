/*
 * Layer keeps an ordered list of LayerObject entries, each a bitmap with an offset, and
 * MergeLayers flattens them into one bitmap. It first sizes the canvas from the farthest right and
 * bottom edges of the entries, then draws each image at its offset in list order. Later entries
 * therefore cover earlier ones wherever they overlap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Tools
{
    public class LayerObject
    {
        private Bitmap _image;


        private Point _position;


        public Bitmap Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public Point Position
        {
            get { return _position; }
            set { _position = value; }
        }
    }
    /// <summary>
    /// Eine Ebene im Photoshop stil.
    /// </summary>
    public class Layer
    {
        private List<LayerObject> _layerdata = new List<LayerObject>();

        public List<LayerObject> LayerData { get { return _layerdata; } set { _layerdata = value; } }
        
        /// <summary>
        /// Width is the largest X + image width over all entries, and height is found the same way;
        /// for example, a 100-pixel-wide image at X=20 needs a width of 120. The size starts at 0,
        /// so negative offsets never enlarge the canvas and an empty list yields 0×0.
        /// </summary>
        private Size MakeNewSize()
        {
            Size s = new Size(0, 0);
            int a = 0;
            for (int i = 0; i < _layerdata.Count; i++)
            {
                a = _layerdata[i].Image.Width + _layerdata[i].Position.X;

                if (a > s.Width) s.Width = a;

                a = _layerdata[i].Image.Height + _layerdata[i].Position.Y;

                if (a > s.Height) s.Height = a;
                
            }
            return s;
        }
        /// <summary>
        /// Dieser Vorgang kann einige Zeit dauern
        /// </summary>
        /// <returns>Gibt ein Bitmap mit allen zusammengefag,ten Ebenen zurück.</returns>
        public Bitmap MergeLayers()
        {
            Size s = MakeNewSize();
            Bitmap _ret = new Bitmap(s.Width, s.Height);
            Graphics _grap = Graphics.FromImage(_ret);

            for (int i = 0; i < _layerdata.Count; i++)
            {
                // Drawn in list order, so whatever comes later in LayerData lands on top; parts at
                // negative offsets fall outside the canvas and are cut off.
                _grap.DrawImageUnscaled(LayerData[i].Image, LayerData[i].Position);
                
            }
            _grap.Dispose();

            SdkIntern.FreeImageMemory();

            return _ret;
        }
    }
}
