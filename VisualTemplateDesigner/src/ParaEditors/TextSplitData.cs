/*
 * Holds the settings of a text split element: two flags, a mode, three padding values, and nested
 * border, radius, shadow and BackgroundL/C/R objects. An instance is built from a hashtable,
 * either read from a file or passed in, by copying the flat values across and then filling each
 * nested object from its own sub-table. Clone returns a copy whose six nested objects are separate
 * clones. IsEqual compares two instances by their serialized text.
 */
using System.Collections;


using DataObjects;
using Utilities;
namespace VisualTemplateDesigner.ParaEditors {
    public class TextSplitData {
        private bool _updatehtml = false;
        private bool _simulate = false;
        private int _mode = 1;
        private int _padding = 8;
        private int _paddingbox = 8;
        private int _padding2 = 6;
        private BorderData _border = new BorderData();
        private RadiusData _radius = new RadiusData();
        private ShadowData _shadow = new ShadowData();
        private BackgroundData _backgroundl = new BackgroundData();
        private BackgroundData _backgroundc = new BackgroundData();
        private BackgroundData _backgroundr = new BackgroundData();

        #region Properties

        public bool UpdateHtml {
            get {return _updatehtml;}
            set {_updatehtml = value;}
        }
        public bool Simulate {
            get {return _simulate;}
            set {_simulate = value;}
        }        
        public int Mode {
            get {return _mode;}
            set {_mode = value;}
        }
        public int Padding {
            get {return _padding;}
            set {_padding = value;}
        }
        public int PaddingBox {
            get {return _paddingbox;}
            set {_paddingbox = value;}
        }
        public int Padding2 {
            get {return _padding2;}
            set {_padding2 = value;}
        }
        public BorderData Border {
            get {return _border;}
            set {_border = value;}
        }
        public RadiusData Radius {
            get {return _radius;}
            set {_radius = value;}
        }
        public ShadowData Shadow {
            get {return _shadow;}
            set {_shadow = value;}
        }
        public BackgroundData BackgroundL {
            get {return _backgroundl;}
            set {_backgroundl = value;}
        }
        public BackgroundData BackgroundC {
            get {return _backgroundc;}
            set {_backgroundc = value;}
        }
        public BackgroundData BackgroundR {
            get {return _backgroundr;}
            set {_backgroundr = value;}
        }

        #endregion
                
        /// <summary>
        /// MemberwiseClone copies the flags, mode and paddings but leaves the copy pointing at the
        /// same nested objects. Each one is therefore replaced with its own Clone, so that editing
        /// the copy's border or backgrounds cannot change the original.
        /// </summary>
        public TextSplitData Clone() {
            TextSplitData propsCopy = (TextSplitData)this.MemberwiseClone();
            propsCopy.Border = Border.Clone();
            propsCopy.Shadow = Shadow.Clone();
            propsCopy.Radius = Radius.Clone();
            propsCopy.BackgroundL = BackgroundL.Clone();
            propsCopy.BackgroundC = BackgroundC.Clone();
            propsCopy.BackgroundR = BackgroundR.Clone();
            return propsCopy;
        }
        /// <summary>
        /// The argument is cast without a type check, so anything other than a TextSplitData throws
        /// InvalidCastException. Two instances count as equal when both produce the same serialized
        /// string.
        /// </summary>
        public bool IsEqual(object Props) {
            TextSplitData d = (TextSplitData)Props;
            return (InternClasses.Instances.PHP_Serializer.Serialize(this) == InternClasses.Instances.PHP_Serializer.Serialize(d));
        }
        /// <summary>
        /// Reads the file into a hashtable and hands it to the hashtable overload, so both
        /// overloads build the result the same way.
        /// </summary>
        public TextSplitData FillData(string File) {
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }
        /// <summary>
        /// The current instance is neither read nor changed. A fresh object starts from the field
        /// defaults, for example Padding 8 and Padding2 6, and the hashtable's values are applied
        /// over them.
        /// </summary>
        public TextSplitData FillData(Hashtable ht) {
            TextSplitData vzdata = new TextSplitData ();
            vzdata = (TextSplitData)Utils.HashtableToObject(ht, vzdata);

            // Nested keys are handled after the flat copy, so their result overrides whatever
            // HashtableToObject assigned to those properties. Each value must be a Hashtable or
            // the cast throws. A key that is absent leaves that property as it was after the flat
            // copy.
            foreach (string key in ht.Keys) {
                if (key == "Shadow") {
                    ShadowData sd = new ShadowData();
                    sd = sd.FillData((Hashtable)ht[key]);
                    // The filled object is cloned before it is stored, so the stored value is a
                    // separate copy of it.
                    vzdata.Shadow = sd.Clone();
                }
                if (key == "Radius") {
                    RadiusData rd = new RadiusData();
                    rd = rd.FillData((Hashtable)ht[key]);
                    vzdata.Radius = rd.Clone();
                }
                if (key == "Border") {
                    BorderData bd = new BorderData();
                    bd = bd.FillData((Hashtable)ht[key]);
                    vzdata.Border = bd.Clone();
                }
                if (key == "BackgroundL") {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[key]);
                    vzdata.BackgroundL = b.Clone();
                }
                if (key == "BackgroundC") {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[key]);
                    vzdata.BackgroundC = b.Clone();
                }
                if (key == "BackgroundR") {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[key]);
                    vzdata.BackgroundR = b.Clone();
                }
            }
            return vzdata;
        }
    }
    
}
