/*
 * SearchResultData holds the settings of the search form on the result page, each starting from
 * the default given on its field, plus four nested style objects for background, border, shadow
 * and corner radius. FillData builds a new instance from a key table, either read from a file or
 * passed in directly. Scalar values are mapped onto a fresh object first, and the nested entries
 * are then built by their own FillData methods. Clone gives the editor a separate working copy,
 * and IsEqual compares two instances by their serialized text.
 */
using System.Collections;

namespace VisualTemplateDesigner.ParaEditors
{
    public class SearchResultData
    {
        /// <summary>
        /// These initializers are the values a new instance has before any stored data is applied,
        /// including the negative ButtonGap of -15 and the zero SubmitMinWidth and FieldSetMode.
        /// </summary>
        private bool _updatehtml = false;
        private string _submitposition = "bottom";
        private string _submitalign = "left";
        private string _icon = "fa-search";
        private int _iconsize = 100;
        private bool _always100 = false;
        private bool _buttonleftradius0 = false;
        private bool _adjustbutton = false;
        private bool _addsymbol = false;
        private int _spacerheight = 1;
        private int _formwidth = 400;
        private int _formwidthpro = 100;
        private int _submitminwidth = 0;
        private int _fieldsetmode = 0;
        private int _spacermode = 1;
        private int _buttongap = -15;
        private string _btntype = "btn btn-default";
        private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
        private DataObjects.BorderData _border = new DataObjects.BorderData();
        private DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
        private DataObjects.RadiusData _radius = new DataObjects.RadiusData();

        public SearchResultData()
        {
        }

        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        public string SubmitPosition
        {
            get { return _submitposition; }
            set { _submitposition = value; }
        }

        public string SubmitAlign
        {
            get { return _submitalign; }
            set { _submitalign = value; }
        }

        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        public int IconSize
        {
            get { return _iconsize; }
            set { _iconsize = value; }
        }

        public bool Always100
        {
            get { return _always100; }
            set { _always100 = value; }
        }

        public bool BtnLeftRadius0
        {
            get { return _buttonleftradius0; }
            set { _buttonleftradius0 = value; }
        }

        public bool AdjustButton
        {
            get { return _adjustbutton; }
            set { _adjustbutton = value; }
        }

        public bool AddSymbol
        {
            get { return _addsymbol; }
            set { _addsymbol = value; }
        }

        public int SpacerHeight
        {
            get { return _spacerheight; }
            set { _spacerheight = value; }
        }

        public int FormWidth
        {
            get { return _formwidth; }
            set { _formwidth = value; }
        }

        public int FormWidthPro
        {
            get { return _formwidthpro; }
            set { _formwidthpro = value; }
        }

        public int SubmitMinWidth
        {
            get { return _submitminwidth; }
            set { _submitminwidth = value; }
        }

        public int FieldSetMode
        {
            get { return _fieldsetmode; }
            set { _fieldsetmode = value; }
        }

        public int SpacerMode
        {
            get { return _spacermode; }
            set { _spacermode = value; }
        }

        public int ButtonGap
        {
            get { return _buttongap; }
            set { _buttongap = value; }
        }

        public string BtnType
        {
            get { return _btntype; }
            set { _btntype = value; }
        }

        public DataObjects.BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        public DataObjects.BorderData Border
        {
            get { return _border; }
            set { _border = value; }
        }

        public DataObjects.ShadowData Shadow
        {
            get { return _shadow; }
            set { _shadow = value; }
        }

        public DataObjects.RadiusData Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public SearchResultData Clone()
        {
            // MemberwiseClone copies the value-type and string fields directly, but it would leave
            // the copy pointing at the same four nested style objects.
            SearchResultData copy = (SearchResultData)MemberwiseClone();
            // Each nested object is replaced by its own Clone result, so the copy holds different
            // references from the original.
            copy.Background = Background.Clone();
            copy.Border = Border.Clone();
            copy.Shadow = Shadow.Clone();
            copy.Radius = Radius.Clone();
            return copy;
        }

        public bool IsEqual(object Props)
        {
            // The cast throws InvalidCastException when Props is an object of some other type.
            SearchResultData other = (SearchResultData)Props;
            // Both instances go through the same PHP serializer, so they count as equal when every
            // property, nested objects included, produces identical serialized text.
            string mine = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string theirs = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(other);
            return mine == theirs;
        }

        public SearchResultData FillData(string File)
        {
            // The file is read into a Hashtable, and the work is handed to the Hashtable overload,
            // so both overloads produce the same kind of result.
            Hashtable table = Utilities.Utils.ReadFile(File);
            return FillData(table);
        }

        public SearchResultData FillData(Hashtable ht)
        {
            // Scalar keys are mapped onto a new SearchResultData rather than onto this instance,
            // so the caller must use the returned object.
            SearchResultData result = (SearchResultData)Utilities.Utils.HashtableToObject(ht, new SearchResultData());

            // The key checks are exact, case-sensitive string comparisons, so "Background",
            // "Border", "Shadow" and "Radius" are the only keys handled in this loop.
            foreach (string key in ht.Keys)
            {
                if (key == "Background")
                {
                    // The value under this key must itself be a Hashtable, otherwise the cast
                    // throws, and it is filled by BackgroundData's own FillData.
                    DataObjects.BackgroundData background = new DataObjects.BackgroundData().FillData((Hashtable)ht[key]);
                    result.Background = background.Clone();
                }
                if (key == "Border")
                {
                    // The border entry follows the same path as the background entry, a nested
                    // Hashtable handled by BorderData.FillData, with a clone stored on the result.
                    DataObjects.BorderData border = new DataObjects.BorderData().FillData((Hashtable)ht[key]);
                    result.Border = border.Clone();
                }
                if (key == "Shadow")
                {
                    // The shadow entry is rebuilt the same way, through ShadowData.FillData and
                    // then Clone.
                    DataObjects.ShadowData shadow = new DataObjects.ShadowData().FillData((Hashtable)ht[key]);
                    result.Shadow = shadow.Clone();
                }
                if (key == "Radius")
                {
                    // The radius entry is rebuilt the same way, through RadiusData.FillData and
                    // then Clone.
                    DataObjects.RadiusData radius = new DataObjects.RadiusData().FillData((Hashtable)ht[key]);
                    result.Radius = radius.Clone();
                }
            }

            // The result combines the scalar values from the mapping step with any nested objects
            // rebuilt in the loop.
            return result;
        }
    }
}
