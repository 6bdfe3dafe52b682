/*
 * Holds the content slider paragraph's settings with their defaults, and can copy, compare and
 * load them. FillData reads a saved table, from a file or given directly, into a new instance and
 * rebuilds the four nested style objects from their own sub-tables. Clone gives a copy that shares
 * none of those nested objects. IsEqual tells two instances apart by comparing their serialized
 * text.
 */
using System.Collections;
using DataObjects;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Settings of the content slider paragraph: size and timing of the slides, the arrows and
    /// bullets that move between them, and the slider's frame.
    /// </summary>
    public class ContentSliderData
    {
        private bool _updatehtml = false;
        private int _height = 300;
        private int _interval = 5000;
        private int _speed = 600;
        private bool _autoplay = true;
        private bool _arrows = true;
        private bool _bullets = true;
        private string _arrowcolor = "#ffffff";
        private string _bulletcolor = "#ffffff";
        private BackgroundData _background = new BackgroundData();
        private BorderData _border = new BorderData();
        private RadiusData _radius = new RadiusData();
        private ShadowData _shadow = new ShadowData();

        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        public int Height { get { return _height; } set { _height = value; } }
        public int Interval { get { return _interval; } set { _interval = value; } }
        public int Speed { get { return _speed; } set { _speed = value; } }
        public bool AutoPlay { get { return _autoplay; } set { _autoplay = value; } }
        public bool Arrows { get { return _arrows; } set { _arrows = value; } }
        public bool Bullets { get { return _bullets; } set { _bullets = value; } }
        public string ArrowColor { get { return _arrowcolor; } set { _arrowcolor = value; } }
        public string BulletColor { get { return _bulletcolor; } set { _bulletcolor = value; } }
        public BackgroundData Background { get { return _background; } set { _background = value; } }
        public BorderData Border { get { return _border; } set { _border = value; } }
        public RadiusData Radius { get { return _radius; } set { _radius = value; } }
        public ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }

        public ContentSliderData Clone()
        {
            // MemberwiseClone copies the numbers, flags and colour strings, but the copy would
            // still point at the same four style objects; replacing each one below keeps edits on
            // the copy from reaching this instance.
            ContentSliderData c = (ContentSliderData)MemberwiseClone();
            c.Background = Background.Clone();
            c.Border = Border.Clone();
            c.Radius = Radius.Clone();
            c.Shadow = Shadow.Clone();
            return c;
        }

        /// <summary>
        /// Props must be a ContentSliderData, or the cast throws InvalidCastException; the result
        /// is true only when both serialized strings match character for character.
        /// </summary>
        public bool IsEqual(object Props)
        {
            ContentSliderData c = (ContentSliderData)Props;
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }

        public ContentSliderData FillData(string File)
        {
            return FillData(Utils.ReadFile(File));
        }

        public ContentSliderData FillData(Hashtable ht)
        {
            // The fields of this are never read or changed; d starts as a fresh default instance
            // and is the one returned.
            ContentSliderData d = (ContentSliderData)Utils.HashtableToObject(ht, new ContentSliderData());
            foreach (string key in ht.Keys)
            {
                // Each nested key's value must itself be a Hashtable, or the cast throws; keys
                // matching none of the four names do nothing in this loop.
                if (key == "Background") d.Background = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "Border") d.Border = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "Radius") d.Radius = new RadiusData().FillData((Hashtable)ht[key]).Clone();
                if (key == "Shadow") d.Shadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
            }
            return d;
        }
    }
}
