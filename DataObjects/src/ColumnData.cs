/*
 * Holds the column layout for three bars, each a ColumnItem, plus an index and a height-sync flag,
 * and gives them value behaviour. IsEqual compares two instances by their PHP-serialized text.
 * Clone makes a copy whose three bars are cloned rather than shared. FillData builds a fresh
 * instance from a serialized file: it maps the flat keys with Utils.HashtableToObject, then
 * rebuilds each nested bar table through ColumnItem.FillData.
 */
using System;
using System.Collections;
using System.IO;
using Utilities;
using VisualTemplateDesigner;
using static VisualTemplateDesigner.InternClasses.Instances;


namespace DataObjects
{
    [Serializable]
    public class ColumnData
    {
        private int _index = 0;

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private bool _synchheight = true;

        public bool SynchHeight
        {
            get { return _synchheight; }
            set { _synchheight = value; }
        }

        private ColumnItem _sidebar = new ColumnItem();

        public ColumnItem SideBar
        {
            get { return _sidebar; }
            set { _sidebar = value; }
        }

        private ColumnItem _contentbar = new ColumnItem();

        public ColumnItem ContentBar
        {
            get { return _contentbar; }
            set { _contentbar = value; }
        }

        private ColumnItem _topicbar = new ColumnItem();

        public ColumnItem TopicBar
        {
            get { return _topicbar; }
            set { _topicbar = value; }
        }



        public bool IsEqual(object data)
        {
            // The cast throws InvalidCastException when data is not a ColumnData. Equality means
            // identical serialized strings, so any differing member, the nested bars included,
            // makes the result false.
            ColumnData data1 = (ColumnData)data;
            string strData1 = PHP_Serializer.Serialize(this);
            string strData2 = PHP_Serializer.Serialize(data1);
            return strData1 == strData2;
        }

        public ColumnData Clone()
        {
            // MemberwiseClone copies Index and SynchHeight by value but leaves the three bars
            // pointing at this instance's ColumnItem objects. Each bar is therefore replaced with
            // its own clone; without these steps, editing a bar of the copy would change the
            // original.
            ColumnData tmp = (ColumnData)this.MemberwiseClone();
            tmp.TopicBar = tmp.TopicBar.Clone();
            tmp.ContentBar = tmp.ContentBar.Clone();
            tmp.SideBar = tmp.SideBar.Clone();

            return tmp;
        }

        /// <summary>
        /// File is appended to Settings.MyProjectWorkPath. Index and SynchHeight are read by
        /// HashtableToObject, the SideBar, ContentBar and TopicBar keys below. A missing key keeps
        /// its default.
        /// </summary>
        public ColumnData FillData(string File)
        {
            // The current instance is neither read nor changed; the result starts from a new
            // ColumnData. When a bar key is present, the loop overwrites whatever
            // HashtableToObject left in that bar, and the (Hashtable) cast throws if the key holds
            // another type.
            ColumnData data = new ColumnData();
            Hashtable ht = Utils.ReadFile(Settings.MyProjectWorkPath + File);
            data = (ColumnData)Utils.HashtableToObject(ht, data);
            foreach (string k in ht.Keys)
            {
                if ((k == "SideBar"))
                {
                    ColumnItem data0 = new ColumnItem();
                    data0 = data0.FillData((Hashtable)ht[k]);
                    data.SideBar = data0.Clone();
                }
                if ((k == "ContentBar"))
                {
                    ColumnItem data0 = new ColumnItem();
                    data0 = data0.FillData((Hashtable)ht[k]);
                    data.ContentBar = data0.Clone();
                }
                if ((k == "TopicBar"))
                {
                    ColumnItem data0 = new ColumnItem();
                    data0 = data0.FillData((Hashtable)ht[k]);
                    data.TopicBar = data0.Clone();
                }
            }

            return data;

        }

    } // end class ColumnData
}
