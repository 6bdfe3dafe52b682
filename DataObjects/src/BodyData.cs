using System;
using System.Collections;
using VisualTemplateDesigner;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace DataObjects
{
    /// <summary>
    /// Page body settings of a structure (style-body.css): its background and its base font.
    /// </summary>
    [Serializable]
    public class BodyData
    {
        private BackgroundData _background = new BackgroundData();
        private FontData _font = new FontData();

        public BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        public FontData Font
        {
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// Equal when both serialize to the same text.
        /// </summary>
        public bool IsEqual(object data)
        {
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize((BodyData)data);
        }

        public BodyData Clone()
        {
            BodyData tmp = (BodyData)this.MemberwiseClone();
            tmp.Background = tmp.Background.Clone();
            tmp.Font = tmp.Font.Clone();
            return tmp;
        }

        /// <summary>
        /// File is read from Settings.MyProjectTempPath when temp, else from
        /// Settings.MyProjectWorkPath. Keys absent keep their defaults.
        /// </summary>
        public BodyData FillData(string File, bool temp)
        {
            BodyData data = new BodyData();
            Hashtable ht = Utilities.Utils.ReadFile((temp ? Settings.MyProjectTempPath : Settings.MyProjectWorkPath) + File);
            if (ht.ContainsKey("Background")) data.Background = new BackgroundData().FillData((Hashtable)ht["Background"]);
            if (ht.ContainsKey("Font")) data.Font = new FontData().FillData((Hashtable)ht["Font"]);
            return data;
        }
    }
}
