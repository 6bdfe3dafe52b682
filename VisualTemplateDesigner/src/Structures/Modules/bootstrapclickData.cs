using System.Collections;
using VisualTemplateDesigner.ParaEditors;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.GlobalDialogs;
using DataObjects;
using System.Windows.Forms;



namespace VisualTemplateDesigner.Structures.Modules
{
    /// <summary>
    /// the data class of the bootstrapclick module
    /// </summary>
    /// 
    public class bootstrapclickData
    {
        /// <summary>
        /// Only this field is held, so MemberwiseClone gives a full copy.
        /// </summary>
        private bool _updatehtml = false;

        public bootstrapclickData()
        {

        }
 
        #region Properties

        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }
        #endregion
        #region Local_Support_Routines

        public bootstrapclickData Clone()
        {
            // of course it's not contain arrays or litst and so it is very easy to make clones.
            bootstrapclickData oo = (bootstrapclickData)MemberwiseClone();
            return oo;
        }
        /// <summary>
        /// Compares by PHP-serialized text, so two instances are equal when every serialized
        /// property matches. A Props value of another type throws on the cast.
        /// </summary>
        public bool IsEqual (object Props)
        {
            // sometimes is very useful to make comparison between two objects
            // current user data and incoming user data can represent this possibility
            // this tiny routine can make it easy with PHP_Serializer-ing the two objects
            // and after it compare the two string, which will be false if something is differ
            bootstrapclickData oo = (bootstrapclickData)Props;
            return Instances.PHP_Serializer.Serialize(this) == Instances.PHP_Serializer.Serialize(oo);

        }
        public bootstrapclickData FillData(Hashtable ht)
        {
            // it is just like as on cloning, mapping data from a hashtable which comes as input
            bootstrapclickData tx = new bootstrapclickData();
            // Properties not present in the hashtable keep the values the constructor set.
            tx = (bootstrapclickData)Utilities.Utils.HashtableToObject(ht, tx);
            return tx;
        }
        /// <summary>
        /// Reads a settings file into a hashtable, then maps it the same way as the hashtable
        /// overload.
        /// </summary>
        public bootstrapclickData FillData(string File)
        {
            Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }
        

        #endregion



    }
}
