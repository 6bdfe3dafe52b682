/*
 * Holds image border style settings: two flags, a background, and a padding, border, shadow and
 * radius for each of three sizes (small, medium, large). A newly constructed instance starts with
 * a default object in every nested part. Clone makes a deep copy by replacing each nested
 * reference after a memberwise copy. IsEqual compares two instances by the text the shared PHP
 * serializer produces for each. FillData builds a new instance from a Hashtable, read from a file
 * or passed in, filling flat values first and then each nested part found by its key.
 */
using System;
using System.Collections;
using Utilities;
using DataObjects;
namespace VisualTemplateDesigner.ParaEditors
{
    public class ImageBorderData
    {
        #region properties
        public System.Boolean UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }
        public System.Boolean Test
        {
            get { return _test; }
            set { _test = value; }
        }
        public BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }
        public PaddingData SmallPadding
        {
            get { return _smallpadding; }
            set { _smallpadding = value; }
        }
        public BorderData SmallBorder
        {
            get { return _smallborder; }
            set { _smallborder = value; }
        }
        public ShadowData SmallShadow
        {
            get { return _smallshadow; }
            set { _smallshadow = value; }
        }
        public RadiusData SmallRadius
        {
            get { return _smallradius; }
            set { _smallradius = value; }
        }
        public PaddingData MediumPadding
        {
            get { return _Mediumpadding; }
            set { _Mediumpadding = value; }
        }
        public BorderData MediumBorder
        {
            get { return _Mediumborder; }
            set { _Mediumborder = value; }
        }
        public ShadowData MediumShadow
        {
            get { return _Mediumshadow; }
            set { _Mediumshadow = value; }
        }
        public RadiusData MediumRadius
        {
            get { return _Mediumradius; }
            set { _Mediumradius = value; }
        }
        public PaddingData LargePadding
        {
            get { return _Largepadding; }
            set { _Largepadding = value; }
        }
        public BorderData LargeBorder
        {
            get { return _Largeborder; }
            set { _Largeborder = value; }
        }
        public ShadowData LargeShadow
        {
            get { return _Largeshadow; }
            set { _Largeshadow = value; }
        }
        public RadiusData LargeRadius
        {
            get { return _Largeradius; }
            set { _Largeradius = value; }
        }
        #endregion

        #region internal variables
        /// <summary>
        /// Both flags start false; Clone copies them by value through MemberwiseClone.
        /// </summary>
        System.Boolean _updatehtml = false;
        System.Boolean _test = false;
        /// <summary>
        /// Each nested part starts as a new default object, so a fresh instance can be cloned or
        /// serialized without null parts; a null put in through a setter makes Clone throw a
        /// NullReferenceException on that part.
        /// </summary>
        BackgroundData _background = new BackgroundData();
        PaddingData _smallpadding = new PaddingData();
        BorderData _smallborder = new BorderData();
        ShadowData _smallshadow = new ShadowData();
        RadiusData _smallradius = new RadiusData();
        PaddingData _Mediumpadding = new PaddingData();
        BorderData _Mediumborder = new BorderData();
        ShadowData _Mediumshadow = new ShadowData();
        RadiusData _Mediumradius = new RadiusData();
        PaddingData _Largepadding = new PaddingData();
        BorderData _Largeborder = new BorderData();
        ShadowData _Largeshadow = new ShadowData();
        RadiusData _Largeradius = new RadiusData();
        #endregion

        #region methods
        public ImageBorderData Clone()
        {
            // MemberwiseClone copies the flags but leaves all thirteen nested references shared
            // with this instance; the following lines replace each one with its own Clone, so
            // editing the copy does not change the original.
            ImageBorderData bdc = (ImageBorderData)this.MemberwiseClone();
            bdc.Background = this.Background.Clone();
            bdc.SmallBorder = this.SmallBorder.Clone();
            bdc.SmallPadding = this.SmallPadding.Clone();
            bdc.SmallRadius = this.SmallRadius.Clone();
            bdc.SmallShadow = this.SmallShadow.Clone();
            bdc.LargeBorder = this.LargeBorder.Clone();
            bdc.LargePadding = this.LargePadding.Clone();
            bdc.LargeRadius = this.LargeRadius.Clone();
            bdc.LargeShadow = this.LargeShadow.Clone();
            bdc.MediumBorder = this.MediumBorder.Clone();
            bdc.MediumPadding = this.MediumPadding.Clone();
            bdc.MediumRadius = this.MediumRadius.Clone();
            bdc.MediumShadow = this.MediumShadow.Clone();

            return bdc;
        }
        /// <summary>
        /// Equality is decided only by serialized text, so two instances count as equal exactly
        /// when the serializer writes identical strings for them, whatever fields it includes.
        /// </summary>
        public System.Boolean IsEqual(Object Props)
        {
            System.Boolean eq = false;
            // The cast is direct, so an argument of any other type throws InvalidCastException
            // rather than returning false.
            ImageBorderData BlockDataToCompare = (ImageBorderData)Props;

            string serialized1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string serialized2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(BlockDataToCompare);

            eq = (serialized1 == serialized2);
            return eq;
        }
        public ImageBorderData FillData(System.String File)
        {
            // The file is first turned into a Hashtable by Utils.ReadFile and then handled by the
            // Hashtable overload, so both overloads give the same result for the same data.
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }
        public ImageBorderData FillData(System.Collections.Hashtable ht)
        {
            // The instance this is called on is neither read nor changed; the result is always a
            // new object, so callers must use the return value, as in data = data.FillData(ht).
            ImageBorderData bd = new ImageBorderData();

            // HashtableToObject sets the flat values first; the loop then overwrites the nested
            // parts whose keys are present, and parts with no key keep the defaults from the field
            // initializers.
            bd = (ImageBorderData)Utils.HashtableToObject(ht, bd);
            // Keys are matched by exact, case-sensitive string equality, so "smallborder" would
            // fill nothing. For a table holding only "SmallBorder" and "Test", the result gets its
            // SmallBorder from that entry and every other nested part stays default.
            foreach (string key in ht.Keys)
            {
                if (key == "Background")
                {
                    BackgroundData b = new BackgroundData();
                    // The value under each nested key must itself be a Hashtable; any other type
                    // makes this cast throw InvalidCastException.
                    b = b.FillData((Hashtable)ht[key]);
                    // A clone of the filled part is stored, so the result holds its own copy
                    // rather than the object the nested FillData returned.
                    bd.Background = b.Clone();
                }
                if (key == "SmallPadding")
                {
                    PaddingData pad = new PaddingData();
                    pad = pad.FillData((Hashtable)ht[key]);
                    bd.SmallPadding = pad.Clone();
                }
                if (key == "SmallBorder")
                {
                    BorderData bdr = new BorderData();
                    bdr = bdr.FillData((Hashtable)ht[key]);
                    bd.SmallBorder = bdr.Clone();
                }
                if (key == "SmallShadow")
                {
                    ShadowData shd = new ShadowData();
                    shd = shd.FillData((Hashtable)ht[key]);
                    bd.SmallShadow = shd.Clone();
                }
                if (key == "SmallRadius")
                {
                    RadiusData rd = new RadiusData();
                    rd = rd.FillData((Hashtable)ht[key]);
                    bd.SmallRadius = rd.Clone();
                }
                if (key == "MediumPadding")
                {
                    PaddingData pad = new PaddingData();
                    pad = pad.FillData((Hashtable)ht[key]);
                    bd.MediumPadding = pad.Clone();
                }
                if (key == "MediumBorder")
                {
                    BorderData bdr = new BorderData();
                    bdr = bdr.FillData((Hashtable)ht[key]);
                    bd.MediumBorder = bdr.Clone();
                }
                if (key == "MediumShadow")
                {
                    ShadowData shd = new ShadowData();
                    shd = shd.FillData((Hashtable)ht[key]);
                    bd.MediumShadow = shd.Clone();
                }
                if (key == "MediumRadius")
                {
                    RadiusData rd = new RadiusData();
                    rd = rd.FillData((Hashtable)ht[key]);
                    bd.MediumRadius = rd.Clone();
                }
                if (key == "LargePadding")
                {
                    PaddingData pad = new PaddingData();
                    pad = pad.FillData((Hashtable)ht[key]);
                    bd.LargePadding = pad.Clone();
                }
                if (key == "LargeBorder")
                {
                    BorderData bdr = new BorderData();
                    bdr = bdr.FillData((Hashtable)ht[key]);
                    bd.LargeBorder = bdr.Clone();
                }
                if (key == "LargeShadow")
                {
                    ShadowData shd = new ShadowData();
                    shd = shd.FillData((Hashtable)ht[key]);
                    bd.LargeShadow = shd.Clone();
                }
                if (key == "LargeRadius")
                {
                    RadiusData rd = new RadiusData();
                    rd = rd.FillData((Hashtable)ht[key]);
                    bd.LargeRadius = rd.Clone();
                }
            }
            // Unknown keys are skipped by the loop, so extra entries in the table leave the nested
            // parts unchanged.
            return bd;
        }
        #endregion
    }
}
