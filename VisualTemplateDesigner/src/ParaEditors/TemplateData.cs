/*
 * Holds one flag and can copy itself, compare itself with another instance, and load an instance
 * from a file. The string overload of FillData reads the file into a Hashtable and passes it to
 * the Hashtable overload. That overload returns a new object and leaves this instance unchanged.
 */
using System.Collections;

namespace VisualTemplateDesigner.ParaEditors
{
    public class TemplateData
    {
        private bool _updatehtml = false;
        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        public TemplateData Clone()
        {
            TemplateData Clone = (TemplateData)this.MemberwiseClone();
            return Clone;
        }

        /// <summary>
        /// Two instances are equal when their serialized strings match. An argument that is not a
        /// TemplateData throws InvalidCastException at the cast.
        /// </summary>
        public bool IsEqual(object Props)
        {
            TemplateData p = (TemplateData)Props;
            return InternClasses.Instances.PHP_Serializer.Serialize(this) 
                == InternClasses.Instances.PHP_Serializer.Serialize(p);
        }

        public TemplateData FillData(string File)
        {
            Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }

        public TemplateData FillData(Hashtable ht)
        {
            TemplateData td = new TemplateData();
            td = (TemplateData)Utilities.Utils.HashtableToObject(ht, td);
            return td;
        }
    }
}
