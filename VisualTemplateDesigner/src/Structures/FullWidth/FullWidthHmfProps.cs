/*
 * Holds six simple layout values: two flags and four integer sizes. FillData turns a hashtable
 * into a new instance, Clone copies it, and IsEqual compares two instances by their serialized
 * text. Every field is a value type, so no nested state has to be copied or rebuilt.
 */
namespace VisualTemplateDesigner.Structures.FullWidth
{
    public class FullWidthHmfProps
    {
        private bool _useglobalwidth = true;
        public bool UseGlobalWidth { get { return _useglobalwidth; } set { _useglobalwidth = value; } }

        private bool _use100percent = false;
        public bool Use100Percent { get { return _use100percent; } set { _use100percent = value; } }

        private int _width = 1000;
        public int Width { get { return _width; } set { _width = value; } }

        private int _minheight = 1;
        public int MinHeight { get { return _minheight; } set { _minheight = value; } }

        private int _margintop = 0;
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }

        private int _marginbottom = 0;
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }

        /// <summary>
        /// Objekte auf Gleichheit prüfen
        /// </summary>
        /// <param name="Props">Objekt</param>
        /// <returns>gleich oder ungleich</returns>
        public bool IsEqual(object Props)
        {
            // An argument of another type throws InvalidCastException; two instances count as
            // equal when they serialize to the same string.
            FullWidthHmfProps p = (FullWidthHmfProps)Props;
            string str1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string str2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(p);
            return str1 == str2;
        }

        /// <summary>
        /// Objekt aus Hashtable holen
        /// </summary>
        /// <param name="ht">Hashtable</param>
        /// <returns>obj</returns>
        public FullWidthHmfProps FillData(System.Collections.Hashtable ht)
        {
            // This instance is ignored and a fresh default object is used, so entries the
            // hashtable does not set keep their initial values, for example Width 1000 and
            // MinHeight 1.
            var obj = new FullWidthHmfProps();
            obj = (FullWidthHmfProps)Utilities.Utils.HashtableToObject(ht, obj);
            return obj;
        }

        /// <summary>
        /// Klon erstellen
        /// </summary>
        /// <returns>Klon</returns>
        public FullWidthHmfProps Clone()
        {
            // A shallow copy is enough here because every field is a bool or an int, so the clone
            // shares no state with the original.
            var temp = (FullWidthHmfProps)MemberwiseClone();
            return temp;
        }
    }
}
