/*
 * Holds the column-layout values for the bars around the content: which bars are active, the side
 * and topic bar widths, the column order string and the paddings. Every member is a boolean, an
 * int or a string, so Clone's memberwise copy is complete and no nested tables need rebuilding.
 * Both FillData overloads map a PHP-serialized table onto a new instance with
 * Utils.HashtableToObject: one reads a file under Settings.MyProjectWorkPath, the other takes a
 * table that is already parsed. IsEqual compares serialized text.
 */
using System;
using System.Collections;
using System.Linq;
using VisualTemplateDesigner;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace DataObjects
{
    [Serializable]
    public class TcsData
    {
        /// <summary>
        /// Mobile100 starts false, while the four bar-active flags below start true.
        /// </summary>
        private bool _mobile100 = false;

        public bool Mobile100
        {
            get { return _mobile100; }
            set { _mobile100 = value; }
        }
        private bool _sidebaractive = true;

        public bool SidebarActive
        {
            get { return _sidebaractive; }
            set { _sidebaractive = value; }
        }
        private bool _topicbaractive = true;

        public bool TopicbarActive
        {
            get { return _topicbaractive; }
            set { _topicbaractive = value; }
        }
        private bool _topbaractive = true;

        public bool TopbarActive
        {
            get { return _topbaractive; }
            set { _topbaractive = value; }
        }
        private bool _bottombaractive = true;

        public bool BottombarActive
        {
            get { return _bottombaractive; }
            set { _bottombaractive = value; }
        }

        /// <summary>
        /// Both bar widths default to 180. They are plain ints with no range check.
        /// </summary>
        private int _sidebarwidth = 180;

        public int SidebarWidth
        {
            get { return _sidebarwidth; }
            set { _sidebarwidth = value; }
        }

        private int _topicbarwidth = 180;

        public int TopicbarWidth
        {
            get { return _topicbarwidth; }
            set { _topicbarwidth = value; }
        }

        private string _columnorder = "tcs";

        public string ColumnOrder
        {
            get { return _columnorder; }
            set { _columnorder = value; }
        }

        /// <summary>
        /// The default paddings are 5 horizontal, 0 outer horizontal and 5 vertical.
        /// </summary>
        private int _horpadding = 5;

        public int HorPadding
        {
            get { return _horpadding; }
            set { _horpadding = value; }
        }

        private int _outerhorpadding = 0;

        public int OuterHorPadding
        {
            get { return _outerhorpadding; }
            set { _outerhorpadding = value; }
        }

        private int _verpadding = 5;

        public int VerPadding
        {
            get { return _verpadding; }
            set { _verpadding = value; }
        }

        public bool IsEqual(object data)
        {
            // Throws InvalidCastException for another type; equality requires identical serialized
            // strings.
            TcsData data1 = (TcsData)data;
            string strData1 = PHP_Serializer.Serialize(this);
            string strData2 = PHP_Serializer.Serialize(data1);
            return strData1 == strData2;
        } // end IsEqual

        public TcsData Clone()
        {
            TcsData tmp = (TcsData)this.MemberwiseClone();

            return tmp;
        } // end Clone

        public TcsData FillData(string @file)
        {
            TcsData data = new TcsData();
            // The name is appended to Settings.MyProjectWorkPath by plain string concatenation
            // with no separator added. Either the name must start with a separator or the work
            // path must end with one.
            Hashtable ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + @file);
            data = (TcsData)Utilities.Utils.HashtableToObject(ht, data);

            return data;
        } // end FillData

        //Input from PHP-serializd hash table
        public TcsData FillData(Hashtable ht)
        {
            // Keys absent from the table keep the defaults above, since mapping starts from a new
            // instance.
            TcsData data = new TcsData();
            data = (TcsData)Utilities.Utils.HashtableToObject(ht, data);

            return data;
        } // end FillData

    } // end class TcsData
}
