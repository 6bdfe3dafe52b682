/*
 * Holds the footer styling: fonts for plain text, links and hovered links, padding, a curtain-mode
 * flag and a stacking index. Clone copies the nested FontData and PaddingData objects so that
 * copies do not share them, and IsEqual compares PHP-serialized text. FillData accepts either a
 * serialized file or an already parsed Hashtable. It maps the flat values with
 * Utils.HashtableToObject, then rebuilds each nested table through that type's own FillData.
 */
using System;
using System.Collections;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace DataObjects
{
    [Serializable]
    public class FooterData
    {
        private FontData _text = new FontData();

        public FontData Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private FontData _link = new FontData();

        public FontData Link
        {
            get { return _link; }
            set { _link = value; }
        }

        private FontData _linkhover = new FontData();

        public FontData LinkHover
        {
            get { return _linkhover; }
            set { _linkhover = value; }
        }

        private PaddingData _padding = new PaddingData();

        public PaddingData Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }
        private bool _curtainmode = false;

        public bool CurtainMode
        {
            get { return _curtainmode; }
            set { _curtainmode = value; }
        }
        private int _zindex = 0;

        public int zIndex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }

        public bool IsEqual(object data)
        {
            // The cast throws InvalidCastException for any other type. The result is true only
            // when the two full serialized strings match exactly.
            FooterData data1 = (FooterData)data;
            string strData1 = PHP_Serializer.Serialize(this);
            string strData2 = PHP_Serializer.Serialize(data1);
            return strData1 == strData2;
        }

        public FooterData Clone()
        {
            // CurtainMode and zIndex are copied by value. The four reference members are replaced
            // by clones so that changes to the copy stay out of the original.
            FooterData tmp = (FooterData)this.MemberwiseClone();

            tmp.Text = tmp.Text.Clone();
            tmp.Link = tmp.Link.Clone();
            tmp.LinkHover = tmp.LinkHover.Clone();
            tmp.Padding = tmp.Padding.Clone();

            return tmp;
        }

        public FooterData FillData(string @file)
        {
            // The path is used exactly as given, with no project work path prefixed. A missing
            // file yields a new default FooterData instead of an error.
            if (!System.IO.File.Exists(@file)) return new FooterData();
            Hashtable ht = Utilities.Utils.ReadFile(@file);
            return FillData(ht);
        } //end FillData

        public FooterData FillData(Hashtable ht)
        {
            // Keys other than the four nested ones are left to HashtableToObject. Each nested key
            // replaces its member with a clone of the parsed value, and a key that is absent keeps
            // the new instance's default object.
            FooterData data = new FooterData();
            data = (FooterData)Utilities.Utils.HashtableToObject(ht, data);
            foreach (string k in ht.Keys)
            {
                if ((k == "Text"))
                {
                    FontData font = new FontData();
                    font = font.FillData((Hashtable)ht[k]);
                    data.Text = font.Clone();
                }
                if ((k == "Link"))
                {
                    FontData font = new FontData();
                    font = font.FillData((Hashtable)ht[k]);
                    data.Link = font.Clone();
                }
                if ((k == "LinkHover"))
                {
                    FontData font = new FontData();
                    font = font.FillData((Hashtable)ht[k]);
                    data.LinkHover = font.Clone();
                }
                if ((k == "Padding"))
                {
                    PaddingData padding = new PaddingData();
                    padding = padding.FillData((Hashtable)ht[k]);
                    data.Padding = padding.Clone();
                }
            }

            return data;
        } //end FillData

    }//end class FooterData
}
