/*
 * Holds the settings of a modal dialog as editable properties with defaults, plus nested font,
 * background, radius, shadow and border objects for both the dialog and its close control. Clone
 * copies an instance and then replaces each nested reference that MemberwiseClone would share with
 * that object's own Clone. IsEqual compares two instances by their serialized text. FillData
 * builds a fresh instance from a file or hashtable: flat values go through
 * Utils.HashtableToObject, and then each nested object is rebuilt from its own sub-hashtable.
 */
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using Utilities;
using DataObjects;
using VisualTemplateDesigner.ParaEditors;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Every property is a plain field-backed get/set with no validation, so any value, including
    /// null for a nested object, is stored as given; Clone calls each nested object's Clone and so
    /// throws NullReferenceException if one was set to null.
    /// </summary>
    public class ModalData
    {
        private bool _updatehtml = false;
        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set
            {
                _updatehtml = value;
            }
        }

        private bool _hideheaderfooter = false;
        public bool HideHeaderFooter
        {
            get { return _hideheaderfooter; }
            set
            {
                _hideheaderfooter = value;
            }
        }

        private bool _animateclose = false;
        public bool AnimateClose
        {
            get { return _animateclose; }
            set
            {
                _animateclose = value;
            }
        }

        /// <summary>
        /// Colors are kept as strings in hex form by default; nothing in this class checks the
        /// format of an assigned value.
        /// </summary>
        private string _backcolor = "#000000";
        public string BackColor
        {
            get { return _backcolor; }
            set
            {
                _backcolor = value;
            }
        }

        /// <summary>
        /// No range is enforced on this or the other int settings; the defaults are only starting
        /// values.
        /// </summary>
        private int _backopacity = 50;
        public int BackOpacity
        {
            get { return _backopacity; }
            set
            {
                _backopacity = value;
            }
        }

        private int _closewidth = 50;
        public int CloseWidth
        {
            get { return _closewidth; }
            set
            {
                _closewidth = value;
            }
        }

        private int _closeheight = 50;
        public int CloseHeight
        {
            get { return _closeheight; }
            set
            {
                _closeheight = value;
            }
        }

        /// <summary>
        /// Negative defaults are accepted like any other int, since the setter stores the value
        /// unchanged.
        /// </summary>
        private int _closeright = -15;
        public int CloseRight
        {
            get { return _closeright; }
            set
            {
                _closeright = value;
            }
        }

        private int _closesize = 16;
        public int CloseSize
        {
            get { return _closesize; }
            set
            {
                _closesize = value;
            }
        }

        private string _closecolor = "#909090";
        public string CloseColor
        {
            get { return _closecolor; }
            set
            {
                _closecolor = value;
            }
        }

        private int _closetop = -15;
        public int CloseTop
        {
            get { return _closetop; }
            set
            {
                _closetop = value;
            }
        }

        private int _closeIcon = 1;
        public int CloseIcon
        {
            get { return _closeIcon; }
            set
            {
                _closeIcon = value;
            }
        }


        private int _animation = 1;
        public int Animation
        {
            get { return _animation; }
            set
            {
                _animation = value;
            }
        }

        private bool _testmode = false;
        public bool TestMode
        {
            get { return _testmode; }
            set
            {
                _testmode = value;
            }
        }

        private string _usercss = "";
        public string UserCss
        {
            get { return _usercss; }
            set
            {
                _usercss = value;
            }
        }

        /// <summary>
        /// The default holds two space-separated class names in a single string.
        /// </summary>
        private string _button = "btn btn-primary";
        public string Button
        {
            get { return _button; }
            set
            {
                _button = value;
            }
        }

        private string _sepcolor = "#e5e5e5";
        public string SepColor
        {
            get { return _sepcolor; }
            set
            {
                _sepcolor = value;
            }
        }

        /// <summary>
        /// Each nested settings object is created with the instance, so a new ModalData starts with
        /// no null nested members and Clone can call them directly.
        /// </summary>
        private DataObjects.FontData _forefont = new DataObjects.FontData();
        public DataObjects.FontData ForeFont
        {
            get { return _forefont; }
            set { _forefont = value; }
        }

        private DataObjects.FontData _linkfont = new DataObjects.FontData();
        public DataObjects.FontData LinkFont
        {
            get { return _linkfont; }
            set { _linkfont = value; }
        }

        private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        private DataObjects.RadiusData _radius = new DataObjects.RadiusData();
        public DataObjects.RadiusData Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        private DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
        public DataObjects.ShadowData Shadow
        {
            get { return _shadow; }
            set { _shadow = value; }
        }

        private DataObjects.BorderData _border = new DataObjects.BorderData();
        public DataObjects.BorderData Border
        {
            get { return _border; }
            set { _border = value; }
        }

        /// <summary>
        /// The Close* objects are separate instances from the dialog's own, so changing the close
        /// control's background does not alter Background.
        /// </summary>
        private DataObjects.BackgroundData _closebackground = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData CloseBackground
        {
            get { return _closebackground; }
            set { _closebackground = value; }
        }

        private DataObjects.RadiusData _closeradius = new DataObjects.RadiusData();
        public DataObjects.RadiusData CloseRadius
        {
            get { return _closeradius; }
            set { _closeradius = value; }
        }

        private DataObjects.ShadowData _closeshadow = new DataObjects.ShadowData();
        public DataObjects.ShadowData CloseShadow
        {
            get { return _closeshadow; }
            set { _closeshadow = value; }
        }

        private DataObjects.BorderData _closeborder = new DataObjects.BorderData();
        public DataObjects.BorderData CloseBorder
        {
            get { return _closeborder; }
            set { _closeborder = value; }
        }

        /// <summary>
        /// MemberwiseClone copies value fields and string references, which is harmless because
        /// strings are immutable, but it would leave the ten nested objects shared; each one is
        /// therefore reassigned to its Clone result so the copy no longer holds this instance's
        /// references.
        /// </summary>
        public ModalData Clone()
        {
            ModalData cn = (ModalData)this.MemberwiseClone();
            cn.Border = Border.Clone();
            cn.Radius = Radius.Clone();
            cn.Shadow = Shadow.Clone();
            cn.Background = Background.Clone();
            cn.CloseBackground = CloseBackground.Clone();
            cn.CloseBorder = CloseBorder.Clone();
            cn.CloseRadius = CloseRadius.Clone();
            cn.CloseShadow = CloseShadow.Clone();
            cn.ForeFont = ForeFont.Clone();
            cn.LinkFont = LinkFont.Clone();
            return cn;
        }

        /// <summary>
        /// Casts Props to ModalData, so any other type throws InvalidCastException; equality holds
        /// only when the two serialized strings match character for character, so nested objects
        /// are compared through their serialized form rather than by reference.
        /// </summary>
        public bool IsEqual(object Props)
        {
            ModalData d = (ModalData)Props;
            return VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) ==
            VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(d);
        }

        /// <summary>
        /// Ignores this instance's own values and returns a new object built from the hashtable
        /// read from the file, so callers must use the return value.
        /// </summary>
        public ModalData FillData(string File)
        {
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }


        /// <summary>
        /// Flat fields are left to Utils.HashtableToObject; the loop then handles only the ten
        /// nested keys, whose values must be Hashtables or the cast throws InvalidCastException.
        /// </summary>
        public ModalData FillData(Hashtable ht)
        {
            ModalData AppD = new ModalData();
            AppD = (ModalData)Utils.HashtableToObject(ht, AppD);
            // Every key must be a string for this foreach cast, and matching is exact and
            // case-sensitive; for a table holding "BackColor" and "Border", the loop skips
            // BackColor and rebuilds only Border, leaving the other nested objects as AppD holds
            // them after HashtableToObject.
            foreach (string k in ht.Keys)
            {
                if (k == "ForeFont")
                {
                    DataObjects.FontData fd = new DataObjects.FontData();
                    fd = fd.FillData((Hashtable)ht[k]);
                    // AppD stores the Clone of the filled object rather than the object FillData
                    // returned.
                    AppD.ForeFont = fd.Clone();
                }

                if (k == "LinkFont")
                {
                    DataObjects.FontData fd = new DataObjects.FontData();
                    fd = fd.FillData((Hashtable)ht[k]);
                    AppD.LinkFont = fd.Clone();
                }

                if (k == "Background")
                {
                    DataObjects.BackgroundData bgd = new DataObjects.BackgroundData();
                    bgd = bgd.FillData((Hashtable)ht[k]);
                    AppD.Background = bgd.Clone();
                }

                if (k == "Border")
                {
                    DataObjects.BorderData bd = new DataObjects.BorderData();
                    bd = bd.FillData((Hashtable)ht[k]);
                    AppD.Border = bd.Clone();
                }
                if (k == "Shadow")
                {
                    DataObjects.ShadowData sd = new DataObjects.ShadowData();
                    sd = sd.FillData((Hashtable)ht[k]);
                    AppD.Shadow = sd.Clone();
                }
                if (k == "Radius")
                {
                    DataObjects.RadiusData rd = new DataObjects.RadiusData();
                    rd = rd.FillData((Hashtable)ht[k]);
                    AppD.Radius = rd.Clone();
                }

                // Close* keys fill only the close control's objects and never touch the dialog's
                // own Background, Border, Shadow or Radius.
                if (k == "CloseBackground")
                {
                    DataObjects.BackgroundData bgd = new DataObjects.BackgroundData();
                    bgd = bgd.FillData((Hashtable)ht[k]);
                    AppD.CloseBackground = bgd.Clone();
                }

                if (k == "CloseBorder")
                {
                    DataObjects.BorderData bd = new DataObjects.BorderData();
                    bd = bd.FillData((Hashtable)ht[k]);
                    AppD.CloseBorder = bd.Clone();
                }
                if (k == "CloseShadow")
                {
                    DataObjects.ShadowData sd = new DataObjects.ShadowData();
                    sd = sd.FillData((Hashtable)ht[k]);
                    AppD.CloseShadow = sd.Clone();
                }
                if (k == "CloseRadius")
                {
                    DataObjects.RadiusData rd = new DataObjects.RadiusData();
                    rd = rd.FillData((Hashtable)ht[k]);
                    AppD.CloseRadius = rd.Clone();
                }
            }
            // Returns the new instance; the object FillData was called on is not changed.
            return AppD;
        }
    }
}
