/*
 * Holds the editable settings of a text-and-image paragraph: one TextPictData with eight padding
 * sets, eight integer widths, three update flags, five layout strings and five TextImage bars,
 * each bar carrying its own margins, padding, background, border, radius, shadow and two fonts.
 * Loading runs from FillData(string), which reads a file into a Hashtable, to FillData(Hashtable),
 * which builds a fresh object with defaults, hands the table to Utils.HashtableToObject, and then
 * rebuilds each nested object from its own sub-table. TextImage.FillData handles the bar
 * sub-tables the same way, one level down. Clone gives deep copies at both levels, and IsEqual
 * compares two settings objects by their PHP_Serializer text.
 */
using System;
using System.Collections;

namespace VisualTemplateDesigner.ParaEditors
{
    #region objects
    
    /// <summary>
    /// Mutable settings object whose defaults come from the field initializers, so new
    /// TextPictData() starts with every width at 30, Column "tcs", CurrentBar empty, Position
    /// "bottom" and both alignments "center". FillData always starts from such a fresh instance, so
    /// a value absent from the loaded table keeps its default here.
    /// </summary>
    public class TextPictData
    {
        /// <summary>
        /// Each margin field gets its own PaddingData at construction, so none of the eight starts
        /// null; a null can only come in later through a setter.
        /// </summary>
        private DataObjects.PaddingData _tcsmargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _csmargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _tcmargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _cbmargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _tmargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _smargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _tomargin = new DataObjects.PaddingData();
        private DataObjects.PaddingData _bomargin = new DataObjects.PaddingData();

        /// <summary>
        /// All eight widths share the default 30; this class sets no range or unit for them.
        /// </summary>
        private int _tcswidth = 30;
        private int _cswidth = 30;
        private int _tcwidth = 30;
        private int _cbwidth = 30;
        private int _twidth = 30;
        private int _swidth = 30;
        private int _towidth = 30;
        private int _bowidth = 30;

        /// <summary>
        /// The three update flags start false, and within this file only their properties read or
        /// write them.
        /// </summary>
        private Boolean _updatehtml = false;
        private Boolean _updateimage = false;
        private Boolean _updatecolumn = false;

        /// <summary>
        /// Column, CurrentBar, Position, TitleAlign and DesAlign are free strings; nothing here
        /// checks them against a fixed set of values.
        /// </summary>
        private string _column = "tcs";
        private string _currentbar = "";
        private string _position = "bottom";
        private string _titlealign = "center";
        private string _desalign = "center";

        /// <summary>
        /// Each bar is a separate TextImage, so editing one bar never changes another unless a
        /// caller assigns the same instance to two properties.
        /// </summary>
        private TextImage _contentbar = new TextImage();
        private TextImage _topicbar = new TextImage();
        private TextImage _sidebar = new TextImage();
        private TextImage _topbar = new TextImage();
        private TextImage _bottombar = new TextImage();

        #region properties

        /// <summary>
        /// The object properties return and store references, not copies: a PaddingData or
        /// TextImage taken from a getter is still the one this object holds, so use Clone to get an
        /// independent value.
        /// </summary>
        public DataObjects.PaddingData TcsMargin
        {
            get { return _tcsmargin; }
            set { _tcsmargin = value; }
        }

        public DataObjects.PaddingData CsMargin
        {
            get { return _csmargin; }
            set { _csmargin = value; }
        }

        public DataObjects.PaddingData TcMargin
        {
            get { return _tcmargin; }
            set { _tcmargin = value; }
        }

        public DataObjects.PaddingData CbMargin
        {
            get { return _cbmargin; }
            set { _cbmargin = value; }
        }

        public DataObjects.PaddingData TMargin
        {
            get { return _tmargin; }
            set { _tmargin = value; }
        }

        public DataObjects.PaddingData SMargin
        {
            get { return _smargin; }
            set { _smargin = value; }
        }

        public DataObjects.PaddingData ToMargin
        {
            get { return _tomargin; }
            set { _tomargin = value; }
        }

        public DataObjects.PaddingData BoMargin
        {
            get { return _bomargin; }
            set { _bomargin = value; }
        }

        public int TcsWidth
        {
            get { return _tcswidth; }
            set { _tcswidth = value; }
        }

        public int CsWidth
        {
            get { return _cswidth; }
            set { _cswidth = value; }
        }

        public int TcWidth
        {
            get { return _tcwidth; }
            set { _tcwidth = value; }
        }

        public int CbWidth
        {
            get { return _cbwidth; }
            set { _cbwidth = value; }
        }

        public int TWidth
        {
            get { return _twidth; }
            set { _twidth = value; }
        }

        public int SWidth
        {
            get { return _swidth; }
            set { _swidth = value; }
        }

        public int ToWidth
        {
            get { return _towidth; }
            set { _towidth = value; }
        }

        public int BoWidth
        {
            get { return _bowidth; }
            set { _bowidth = value; }
        }

        public Boolean UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        public Boolean UpdateImage
        {
            get { return _updateimage; }
            set { _updateimage = value; }
        }

        public Boolean UpdateColumn
        {
            get { return _updatecolumn; }
            set { _updatecolumn = value; }
        }

        public string Column
        {
            get { return _column; }
            set { _column = value; }
        }

        public string CurrentBar
        {
            get { return _currentbar; }
            set { _currentbar = value; }
        }

        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public string TitleAlign
        {
            get { return _titlealign; }
            set { _titlealign = value; }
        }

        public string DesAlign
        {
            get { return _desalign; }
            set { _desalign = value; }
        }

        public TextImage ContentBar
        {
            get { return _contentbar; }
            set { _contentbar = value; }
        }

        public TextImage TopicBar
        {
            get { return _topicbar; }
            set { _topicbar = value; }
        }

        public TextImage SideBar
        {
            get { return _sidebar; }
            set { _sidebar = value; }
        }

        public TextImage TopBar
        {
            get { return _topbar; }
            set { _topbar = value; }
        }

        public TextImage BottomBar
        {
            get { return _bottombar; }
            set { _bottombar = value; }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone copies the ints, flags and string references as they are; strings cannot
        /// be changed in place, so sharing them is harmless. The thirteen reference members are
        /// then replaced one by one, so the copy and the original share no margin or bar object.
        /// </summary>
        public TextPictData Clone()
        {
            TextPictData aux = (TextPictData)this.MemberwiseClone();
            // Each line calls Clone on the current member, so every margin and bar must be
            // non-null before Clone is called, or it throws NullReferenceException.
            aux.TcsMargin = this.TcsMargin.Clone();
            aux.CsMargin = this.CsMargin.Clone();
            aux.TcMargin = this.TcMargin.Clone();
            aux.CbMargin = this.CbMargin.Clone();
            aux.TMargin = this.TMargin.Clone();
            aux.SMargin = this.SMargin.Clone();
            aux.ToMargin = this.ToMargin.Clone();
            aux.BoMargin = this.BoMargin.Clone();
            // TextImage.Clone copies each bar one level deeper too, so fonts and borders inside
            // the bars are not shared either.
            aux.ContentBar = this.ContentBar.Clone();
            aux.TopicBar = this.TopicBar.Clone();
            aux.SideBar = this.SideBar.Clone();
            aux.TopBar = this.TopBar.Clone();
            aux.BottomBar = this.BottomBar.Clone();
            return aux;
        }

        /// <summary>
        /// <para>Determine if two objects have the same properties</para>
        /// </summary>
        /// <param name="Props">object to compare</param><returns></returns>
        public Boolean IsEqual(object Props)
        {
            // The cast throws InvalidCastException when Props is some other type; a null Props
            // passes the cast and goes to the serializer as is.
            TextPictData obj = (TextPictData)Props;
            // Equality is by value: the two objects count as equal when their serialized strings
            // match, so nested margins and bars count only as far as the serializer writes them
            // out, and reference identity does not matter.
            string oldvalues = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string newvalues = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(obj);
            return oldvalues == newvalues;
        }

        /// <summary>
        /// <para>Fill the data from a file</para>
        /// </summary>
        /// <param name="File">file path</param><returns>filled data</returns>
        public TextPictData FillData(string File)
        {
            // The object this is called on stays unchanged; the loaded settings come back as a new
            // TextPictData.
            Hashtable htfile = Utilities.Utils.ReadFile(File);
            return FillData(htfile);
        }

        /// <summary>
        /// <para>Fill the data from a Hashtable</para>
        /// </summary>
        /// <param name="ht">Hashtable</param><returns>filled data</returns>
        public TextPictData FillData(Hashtable ht)
        {
            // A fresh instance is the base, so any key missing from ht leaves the default from the
            // field initializers, apart from whatever HashtableToObject sets.
            TextPictData auxinfo = new TextPictData();
            // HashtableToObject receives ht and the fresh instance, and its result is cast back to
            // TextPictData before the nested objects are filled in.
            auxinfo = (TextPictData)(Utilities.Utils.HashtableToObject(ht, auxinfo));
            DataObjects.PaddingData padData;
            TextImage timgData;
            // Declaring k as string casts every key, so a non-string key throws
            // InvalidCastException. Names are matched exactly and with case, and keys with no
            // matching branch are skipped by this loop.
            foreach (string k in ht.Keys)
            {
                // The checks are separate ifs, not else-if, so each key is tested against all
                // thirteen names, but at most one can match.
                if (k == "TcsMargin")
                {
                    // The value under each of these keys must itself be a Hashtable, or the cast
                    // throws; the new PaddingData only serves as the object FillData is called on.
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    // Storing a clone keeps auxinfo from sharing padData, and it replaces whatever
                    // HashtableToObject may have put in this property.
                    auxinfo.TcsMargin = padData.Clone();
                }
                if (k == "CsMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.CsMargin = padData.Clone();
                }
                if (k == "TcMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.TcMargin = padData.Clone();
                }
                if (k == "CbMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.CbMargin = padData.Clone();
                }
                if (k == "TMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.TMargin = padData.Clone();
                }
                if (k == "SMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.SMargin = padData.Clone();
                }
                if (k == "ToMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.ToMargin = padData.Clone();
                }
                if (k == "BoMargin")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.BoMargin = padData.Clone();
                }
                // Bar sub-tables go through TextImage.FillData, which rebuilds that bar's fonts,
                // padding and other nested parts the same way. For example, a table holding only
                // "TopicBar" gives a rebuilt TopicBar and four default bars.
                if (k == "ContentBar")
                {
                    timgData = new TextImage();
                    timgData = timgData.FillData((Hashtable)ht[k]);
                    auxinfo.ContentBar = timgData.Clone();
                }
                if (k == "TopicBar")
                {
                    timgData = new TextImage();
                    timgData = timgData.FillData((Hashtable)ht[k]);
                    auxinfo.TopicBar = timgData.Clone();
                }
                if (k == "SideBar")
                {
                    timgData = new TextImage();
                    timgData = timgData.FillData((Hashtable)ht[k]);
                    auxinfo.SideBar = timgData.Clone();
                }
                if (k == "TopBar")
                {
                    timgData = new TextImage();
                    timgData = timgData.FillData((Hashtable)ht[k]);
                    auxinfo.TopBar = timgData.Clone();
                }
                if (k == "BottomBar")
                {
                    timgData = new TextImage();
                    timgData = timgData.FillData((Hashtable)ht[k]);
                    auxinfo.BottomBar = timgData.Clone();
                }
            }
            return auxinfo;
        }
    }

    /// <summary>
    /// <para>target element</para>
    /// </summary>
    public class TextImage
    {
        /// <summary>
        /// Title and description margins default to 0; FillData leaves them to HashtableToObject,
        /// since it has no branch for them.
        /// </summary>
        private int _titlemargin = 0;
        private int _descmargin = 0;

        /// <summary>
        /// These seven nested objects are what Clone copies and what FillData rebuilds by key, so
        /// adding a new nested member means updating both methods.
        /// </summary>
        private DataObjects.PaddingData _padding = new DataObjects.PaddingData();
        private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
        private DataObjects.BorderData _border = new DataObjects.BorderData();
        private DataObjects.RadiusData _radius = new DataObjects.RadiusData();
        private DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
        private DataObjects.FontData _titlefont = new DataObjects.FontData();
        private DataObjects.FontData _desfont = new DataObjects.FontData();

        #region propiedades

        public int TitleMargin
        {
            get { return _titlemargin; }
            set { _titlemargin = value; }
        }

        public int DescMargin
        {
            get { return _descmargin; }
            set { _descmargin = value; }
        }

        public DataObjects.PaddingData Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }

        public DataObjects.BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        public DataObjects.BorderData Border
        {
            get { return _border; }
            set { _border = value; }
        }

        public DataObjects.RadiusData Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public DataObjects.ShadowData Shadow
        {
            get { return _shadow; }
            set { _shadow = value; }
        }

        public DataObjects.FontData TitleFont
        {
            get { return _titlefont; }
            set { _titlefont = value; }
        }

        public DataObjects.FontData DescFont
        {
            get { return _desfont; }
            set { _desfont = value; }
        }
        #endregion


        /// <summary>
        /// <para>Clone the element</para>
        /// </summary>
        /// <returns>cloned element</returns>
        public TextImage Clone()
        {
            // MemberwiseClone gives a shallow copy.
            TextImage aux = (TextImage)this.MemberwiseClone();
            // After the shallow copy the two int margins are already separate values, and each of
            // the seven nested objects is replaced with its own Clone, so changing the copy's
            // border or fonts leaves the original untouched. A null member makes this throw.
            aux.Background = this.Background.Clone();
            aux.Border = this.Border.Clone();
            aux.Shadow = this.Shadow.Clone();
            aux.Radius = this.Radius.Clone();
            aux.Padding = this.Padding.Clone();
            aux.TitleFont = this.TitleFont.Clone();
            aux.DescFont = this.DescFont.Clone();
            return aux;
        }

        /// <summary>
        /// Same pattern as TextPictData.FillData. A fresh TextImage with defaults goes through
        /// HashtableToObject, then each of the seven named keys is rebuilt from its sub-table
        /// through that type's own FillData and Clone. Example: a table holding only "TitleMargin"
        /// and a "Border" table gives a rebuilt Border, while the other six parts keep their
        /// defaults unless HashtableToObject assigned them.
        /// </summary>
        public TextImage FillData(Hashtable ht)
        {
            TextImage auxinfo = new TextImage();
            auxinfo = (TextImage)(Utilities.Utils.HashtableToObject(ht, auxinfo));
            DataObjects.BackgroundData bgData;
            DataObjects.ShadowData shadData;
            DataObjects.RadiusData radData;
            DataObjects.BorderData bordData;
            DataObjects.PaddingData padData;
            DataObjects.FontData ftData;
            // Every key must be a string, every matched value must be a Hashtable, and unmatched
            // keys are ignored by this loop.
            foreach (string k in ht.Keys)
            {
                if (k == "Background")
                {
                    bgData = new DataObjects.BackgroundData();
                    bgData = bgData.FillData((Hashtable)ht[k]);
                    auxinfo.Background = bgData.Clone();
                }
                if (k == "Shadow")
                {
                    shadData = new DataObjects.ShadowData();
                    shadData = shadData.FillData((Hashtable)ht[k]);
                    auxinfo.Shadow = shadData.Clone();
                }
                if (k == "Radius")
                {
                    radData = new DataObjects.RadiusData();
                    radData = radData.FillData((Hashtable)ht[k]);
                    auxinfo.Radius = radData.Clone();
                }
                if (k == "Border")
                {
                    bordData = new DataObjects.BorderData();
                    bordData = bordData.FillData((Hashtable)ht[k]);
                    auxinfo.Border = bordData.Clone();
                }
                if (k == "Padding")
                {
                    padData = new DataObjects.PaddingData();
                    padData = padData.FillData((Hashtable)ht[k]);
                    auxinfo.Padding = padData.Clone();
                }
                // The two fonts come from separate sub-tables, "TitleFont" and "DescFont", each
                // into its own new FontData, so they never share one instance after loading.
                if (k == "TitleFont")
                {
                    ftData = new DataObjects.FontData();
                    ftData = ftData.FillData((Hashtable)ht[k]);
                    auxinfo.TitleFont = ftData.Clone();
                }
                if (k == "DescFont")
                {
                    ftData = new DataObjects.FontData();
                    ftData = ftData.FillData((Hashtable)ht[k]);
                    auxinfo.DescFont = ftData.Clone();
                }
            }
            // The result is a new object; the TextImage this was called on is left unchanged.
            return auxinfo;
        }
    }
    #endregion
}
