/*
 * Holds the editable settings of a move-to-top element as plain properties with default values,
 * plus seven nested settings objects for background, border, shadow, radius, padding and two
 * fonts. Clone produces a deep copy by replacing each nested object with its own clone, so a copy
 * can be edited without touching the source. FillData builds a fresh instance from a file or a
 * Hashtable. Scalar values come through a generic table-to-object copy, and each nested object is
 * then rebuilt from its own sub-table by key. IsEqual compares two instances by the text
 * PHP_Serializer produces for each.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;
using DataObjects;


namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Every property is a plain get/set over its backing field with no validation, so any value is
    /// stored as given, including null for the object-typed ones.
    /// </summary>
    public class MoveToTopData
    {
        private bool _updatehtml = false;
        /// <summary>
        /// TextFont and Font are two separate FontData instances; Clone and FillData handle each of
        /// them on its own, and FillData finds them under the keys "TextFont" and "Font".
        /// </summary>
        private FontData _textFont = new FontData();
        private int _textleft = 5;
        private int _textbottom = 5;
        private bool _useresource= false;

        public MoveToTopData()
        {

        }

        private bool _useicon = true;
        /// <summary>
        /// These initial values are what a new instance holds before anything is assigned, and that
        /// includes the fresh instance FillData starts from.
        /// </summary>
        private string _icon = "fa-chevron-up";
        private string _align = "right";
        private string _userCss = "";
        private string _rotate = "none";
        public bool UpdateHtml
        {
            get
            {
                return _updatehtml;
            }
            set
            {
                _updatehtml = value;
            }
        }
        public FontData TextFont
        {
            get
            {
                return _textFont;
            }
            set
            {
                _textFont = value;
            }
        }
        public int TextLeft
        {
            get
            {
                return _textleft;
            }
            set
            {
                _textleft = value;
            }
        }
        public int TextBottom
        {
            get
            {
                return _textbottom;
            }
            set
            {
                _textbottom = value;
            }
        }
        public bool UseResource
        {
            get
            {
                return _useresource;
            }
            set
            {
                _useresource = value;
            }
        }
        public bool UseIcon
        {
            get
            {
                return _useicon;
            }
            set
            {
                _useicon = value;
            }
        }
        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }
        public string Align
        {
            get
            {
                return _align;
            }
            set
            {
                _align = value;
            }
        }
        public string UserCss
        {
            get
            {
                return _userCss;
            }
            set
            {
                _userCss = value;
            }
        }
        public string Rotate
        {
            get
            {
                return _rotate;
            }
            set
            {
                _rotate = value;
            }
        }



        private string _css = "";
        private int _vertical = 10;
        private int _horizontal = 10;
        private int _animation = 0;
        private int _animationspeed = 1;
        private bool _testmode = false;
        /// <summary>
        /// The nested objects start as fresh instances rather than null, which Clone depends on
        /// because it calls Clone on each of them.
        /// </summary>
        private BackgroundData _background = new BackgroundData();
        private BorderData _border = new BorderData();
        private ShadowData _shadow = new ShadowData();
        private RadiusData _radius = new RadiusData();
        private FontData _font = new FontData();
        private PaddingData _padding = new PaddingData();

        public string Css
        {
            get
            {
                return _css;
            }
            set
            {
                _css = value;
            }
        }


        public int Vertical
        {
            get
            {
                return _vertical;
            }
            set
            {
                _vertical = value;
            }
        }

        public int Horizontal
        {
            get
            {
                return _horizontal;
            }
            set
            {
                _horizontal = value;
            }
        }

        public int Animation
        {
            get
            {
                return _animation;
            }
            set
            {
                _animation = value;
            }
        }

        public int AnimationSpeed
        {
            get
            {
                return _animationspeed;
            }
            set
            {
                _animationspeed = value;
            }
        }

        public bool TestMode
        {
            get
            {
                return _testmode;
            }
            set
            {
                _testmode = value;
            }
        }

        // objects
        public BackgroundData Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
            }
        }

        public BorderData Border
        {
            get
            {
                return _border;
            }
            set
            {
                _border = value;
            }
        }
        public ShadowData Shadow
        {
            get
            {
                return _shadow;
            }
            set
            {
                _shadow = value;
            }
        }
        public RadiusData Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                _radius = value;
            }
        }
        public FontData Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }
        public PaddingData Padding
        {
            get
            {
                return _padding;
            }
            set
            {
                _padding = value;
            }
        }

        /// <summary>
        /// Value-type and string fields need no extra work after the memberwise copy because
        /// strings are immutable; only the seven object fields are re-cloned. Each nested property
        /// must be non-null here, or dereferencing it throws a NullReferenceException.
        /// </summary>
        public MoveToTopData Clone()
        {
            // MemberwiseClone copies every field, so the nested settings objects would still be
            // shared with this instance; each one is replaced below with its own Clone so that
            // editing the copy never changes the original.
            MoveToTopData c = (MoveToTopData)this.MemberwiseClone();
            c.Background = this.Background.Clone();
            c.Padding = this.Padding.Clone();
            c.Font = this.Font.Clone();
            c.Border = this.Border.Clone();
            c.Radius = this.Radius.Clone();
            c.Shadow = this.Shadow.Clone();
            c.TextFont = this.TextFont.Clone();

            return c;
        }

        public bool IsEqual(object Props)
        {
            // The cast throws InvalidCastException when Props is not a MoveToTopData; a null Props
            // passes the cast and stays null.
            MoveToTopData other = (MoveToTopData)Props;

            // The result is an ordinal comparison of the two serialized strings, so two instances
            // count as equal exactly when the serializer writes identical text for both.
            String s1 = PHP_Serializer.Serialize(this);
            String s2 = PHP_Serializer.Serialize(other);

            return (s1 == s2);
        }
        public MoveToTopData FillData(string File)
        {
            // Reads the file into a Hashtable and hands it to the table overload, so loading from
            // a file and loading from a table give the same result for the same content.
            System.Collections.Hashtable ht = Utils.ReadFile(File);

            return FillData(ht);
        }
        public MoveToTopData FillData(System.Collections.Hashtable ht)
        {
            // A new instance is filled and returned, and the instance FillData is called on is
            // never read or changed, so the method works as a factory.
            MoveToTopData o = new MoveToTopData();
            o = (MoveToTopData)Utils.HashtableToObject(ht, o);


            // After the scalar copy, nested objects are rebuilt per key, each from its own
            // sub-table through that type's FillData, and this replaces whatever the generic copy
            // put in those fields. Key matching is exact and case-sensitive. A matching key whose
            // value is not a Hashtable makes the cast throw. Table order does not matter, because
            // each key is handled on its own.
            foreach (string s in ht.Keys)
            {
                if (s == "Background")
                {
                    BackgroundData bd = new BackgroundData();
                    bd = bd.FillData((Hashtable)ht[s]);
                    // The filled object is cloned before it is stored, so the stored value is a
                    // separate instance from the one the nested FillData returned.
                    o.Background = bd.Clone();
                }

                if (s == "Padding")
                {
                    PaddingData dt = new PaddingData();
                    dt = dt.FillData((System.Collections.Hashtable)ht[s]);
                    o.Padding = dt.Clone();
                }
                // TextFont and Font use the same FontData loader but read different keys, so each
                // is built from its own sub-table.
                if (s == "TextFont")
                {
                    FontData dt = new FontData();
                    dt = dt.FillData((System.Collections.Hashtable)ht[s]);
                    o.TextFont = dt.Clone();
                }
                if (s == "Font")
                {
                    FontData dt = new FontData();
                    dt = dt.FillData((System.Collections.Hashtable)ht[s]);
                    o.Font = dt.Clone();
                }
                if (s == "Border")
                {
                    BorderData bd = new BorderData();
                    bd = bd.FillData((Hashtable)ht[s]);
                    o.Border = bd.Clone();
                }
                if (s == "Shadow")
                {
                    ShadowData sh = new ShadowData();
                    sh = sh.FillData((Hashtable)ht[s]);
                    o.Shadow = sh.Clone();
                }
                if (s == "Radius")
                {
                    RadiusData rd = new RadiusData();
                    rd = rd.FillData((Hashtable)ht[s]);
                    o.Radius = rd.Clone();
                }
            }


            // With a table whose only nested key is "Radius", only the Radius branch runs, and the
            // other nested fields keep whatever the generic copy left in them.
            return o;
        }

    }
}
