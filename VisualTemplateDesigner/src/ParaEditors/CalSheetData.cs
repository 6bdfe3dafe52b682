using System.Collections;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Settings of the calendar sheet paragraph: the calendar tile that CalSheet's CalSheetFX draws
    /// (Objects.CalSimple: colours, roundness, stretch, square form), kept as paragraph data.
    /// </summary>
    public class CalSheetData : Objects.CalSimple
    {
        private bool _updatehtml = false;
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }

        public new CalSheetData Clone()
        {
            return (CalSheetData)MemberwiseClone();
        }

        public bool IsEqual(object Props)
        {
            CalSheetData c = (CalSheetData)Props;
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }

        public CalSheetData FillData(string File)
        {
            return FillData(Utils.ReadFile(File));
        }

        public CalSheetData FillData(Hashtable ht)
        {
            return (CalSheetData)Utils.HashtableToObject(ht, new CalSheetData());
        }
    }
}
