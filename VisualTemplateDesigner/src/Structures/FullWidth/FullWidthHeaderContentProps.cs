/*
 * Holds the layout settings of a full-width header content area: simple size and margin values
 * plus five nested style objects for border, radius, shadow, background and advanced options.
 * FillData reads a settings file from the project work path into a new instance. It first maps the
 * hashtable onto that instance, then rebuilds each nested object from its own sub-hashtable. Clone
 * makes a deep copy by replacing the nested references. IsEqual compares two instances by their
 * serialized text, so both depend on the nested types supporting Clone and serialization.
 */
namespace VisualTemplateDesigner.Structures.FullWidth
{
    public class FullWidthHeaderContentProps
    {
        private bool _useglobalwidth = true;
        public bool UseGlobalWidth { get { return _useglobalwidth; } set { _useglobalwidth = value; } }

        private int _width = 1000;
        public int Width { get { return _width; } set { _width = value; } }

        private int _minheight = 1;
        public int MinHeight { get { return _minheight; } set { _minheight = value; } }

        private int _margintop = 0;
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }

        private int _hormargin = 0;
        public int HorMargin { get { return _hormargin; } set { _hormargin = value; } }

        private int _marginbottom = 0;
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }

        /// <summary>
        /// The nested style objects start as new instances, so a fresh object holds no null here;
        /// Clone relies on that because it calls Clone on each of them.
        /// </summary>
        private DataObjects.BorderData _border = new DataObjects.BorderData();
        public DataObjects.BorderData Border { get { return _border; } set { _border = value; } }

        private DataObjects.RadiusData _radius = new DataObjects.RadiusData();
        public DataObjects.RadiusData Radius { get { return _radius; } set { _radius = value; } }

        private DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
        public DataObjects.ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }

        private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData Background { get { return _background; } set { _background = value; } }
         
        private DataObjects.Advanced _advanced = new DataObjects.Advanced();
        public DataObjects.Advanced Advanced { get { return _advanced; } set { _advanced = value; } }

        /// <summary>
        /// Eigenschaften aus Datei laden
        /// </summary>
        /// <param name="File">Dateiname</param>
        /// <returns>geladene Eigenschaften</returns>
        public FullWidthHeaderContentProps FillData(string File)
        {
            // A new instance is built instead of filling this one, so the caller must use the
            // returned value; the current object's values play no part in the result.
            var obj = new FullWidthHeaderContentProps();
            // The file name is appended directly to the work path with no separator added, so File
            // must carry whatever path part has to follow it.
            var ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + File);
            // The top-level entries are mapped onto the fresh instance first; the loop below then
            // sets the five nested objects from their own sub-hashtables.
            obj = (FullWidthHeaderContentProps)Utilities.Utils.HashtableToObject(ht, obj);
            // Keys other than the five nested names are skipped here; a nested name missing from
            // the file leaves that object at its default instance.
            foreach (string val in ht.Keys)
            {
                if (val == "Shadow")
                {
                    // Shadow, Border and Background parse themselves through their own FillData,
                    // whereas Radius and Advanced go through the generic hashtable mapper.
                    var o = new DataObjects.ShadowData();
                    o = o.FillData((System.Collections.Hashtable)ht[val]);
                    // The parsed object is cloned before it is stored, so obj keeps a copy of its
                    // own.
                    obj.Shadow = o.Clone();
                    continue;
                }

                if (val == "Border")
                {
                    var o = new DataObjects.BorderData();
                    o = o.FillData((System.Collections.Hashtable)ht[val]);
                    obj.Border = o.Clone();
                    continue;
                }

                if (val == "Radius")
                {
                    var o = new DataObjects.RadiusData();
                    o = (DataObjects.RadiusData)Utilities.Utils.HashtableToObject((System.Collections.Hashtable)ht[val], o);
                    obj.Radius = o.Clone();
                    continue;
                }

                if (val == "Advanced")
                {
                    var o = new DataObjects.Advanced();
                    o = (DataObjects.Advanced)Utilities.Utils.HashtableToObject((System.Collections.Hashtable)ht[val], o);
                    obj.Advanced = o.Clone();
                    continue;
                }

                if (val == "Background")
                {
                    var o = new DataObjects.BackgroundData();
                    o = o.FillData((System.Collections.Hashtable)ht[val]);
                    obj.Background = o.Clone();
                    continue;
                }
            }
            return obj;
        }

        /// <summary>
        /// Klon erstellen
        /// </summary>
        /// <returns>Klon</returns>
        public FullWidthHeaderContentProps Clone()
        {
            // MemberwiseClone copies all fields, including the nested references.
            var temp = (FullWidthHeaderContentProps)MemberwiseClone();
            // Each nested object is replaced by its own clone, so changing the copy's border,
            // radius, background, shadow or advanced settings leaves the original untouched; this
            // throws if any of them has been set to null.
            temp.Border = Border.Clone();
            temp.Radius = Radius.Clone();
            temp.Background = Background.Clone();
            temp.Shadow = Shadow.Clone();
            temp.Advanced = Advanced.Clone();
            return temp;
        }

        /// <summary>
        /// Objekte auf Gleichheit prüfen
        /// </summary>
        /// <param name="Props">Objekt</param>
        /// <returns>gleich oder ungleich</returns>
        public bool IsEqual(object Props)
        {
            // An argument of another type throws InvalidCastException here instead of giving
            // false.
            FullWidthHeaderContentProps p = (FullWidthHeaderContentProps)Props;
            // Equality means identical serialized text, so it covers every value the serializer
            // writes out rather than reference identity.
            string str1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string str2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(p);
            return str1 == str2;
        }
    }
}
