/*
 * Holds one banderole's settings: an index, an update flag, four colour strings and two background
 * objects. Copies are made with Clone, and two instances compare equal when the PHP serializer
 * gives the same string for both. FillData builds a new instance from a Hashtable, either given
 * directly or read from a file.
 */
using System;
using System.Collections;
namespace VisualTemplateDesigner.ParaEditors
{
    public class BanderoleData
    {
        private bool _updatehtml = false;
        public bool UpdateHtml
        {
            get {return _updatehtml; }
            set { _updatehtml = value; }
        }
        private int _index = 0;
        public int Index
        {
            get { return _index;}
            set { _index = value;}
        }
        private string _color = "#ffffff";
        public string Color
        {
            get { return _color;}
            set { _color = value;}
        }
        private string _colorright = "#ffffff";
        public string ColorRight
        {
            get { return _colorright;}
            set { _colorright = value;}
        }
        private string _colorl = "#7f0000";
        public string ColorL
        {
            get { return _colorl;}
            set { _colorl = value;}
        }
        private string _colorr = "#7f0000";
        public string ColorR
        {
            get { return _colorr;}
            set { _colorr = value;}
        }
        private DataObjects.BackgroundData _backgroundright = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData BackgroundRight
        {
            get { return _backgroundright;}
            set { _backgroundright = value;}
        }
        private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData Background
        {
            get { return _background;}
            set { _background = value;}
        }
        /// <summary>
        /// MemberwiseClone copies the fields shallowly, so the two BackgroundData references are
        /// then replaced with their own clones, so that editing the copy's backgrounds leaves this
        /// instance's backgrounds unchanged.
        /// </summary>
        public BanderoleData Clone()
        {
            BanderoleData c = (BanderoleData)MemberwiseClone();
            c.Background = Background.Clone();
            c.BackgroundRight = BackgroundRight.Clone();
            return c;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException when Props is of another type.
        /// </summary>
        public bool IsEqual(object Props)
        {
            BanderoleData c = (BanderoleData)Props;
            return InternClasses.Instances.PHP_Serializer.Serialize(this) == InternClasses.Instances.PHP_Serializer.Serialize(c);
        }
        /// <summary>
        /// Reads the file into a Hashtable and hands it to the Hashtable overload, so both
        /// overloads fill the object the same way.
        /// </summary>
        public BanderoleData FillData(string File)
        {
            Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }
        /// <summary>
        /// Builds and returns a new instance and leaves this one untouched. The Background and
        /// BackgroundRight entries are themselves Hashtables, so they are rebuilt through
        /// BackgroundData.FillData after the general mapping.
        /// </summary>
        public BanderoleData FillData(Hashtable ht)
        {
            BanderoleData c = new BanderoleData();
            c = (BanderoleData)Utilities.Utils.HashtableToObject(ht,c);
            DataObjects.BackgroundData tmp;
            foreach (string k in ht.Keys)
            {
                if (k == "Background")
                {
                    tmp = new DataObjects.BackgroundData();
                    tmp = tmp.FillData((Hashtable)ht[k]);
                    c.Background = tmp.Clone();
                }
                if (k == "BackgroundRight")
                {
                    tmp = new DataObjects.BackgroundData();
                    tmp = tmp.FillData((Hashtable)ht[k]);
                    c.BackgroundRight = tmp.Clone();
                }
            }
            return c;
        }
    }
}
