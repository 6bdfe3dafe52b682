#region

using System.Collections;

#endregion

namespace VisualTemplateDesigner.ParaEditors
{
	/// <summary>
	/// Text Splitter data
	/// </summary>
	public class TextSplitExtData
	{
		private bool _updatehtml = false;
		/// <summary>
		/// Indicates if InnerHtml should be updated on change
		/// </summary>
		public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }


        private bool _h2pos = true;
        /// <summary>
        /// height to position(true) or width to position(false)
        /// </summary>
        public bool H2Pos
        {
            get { return _h2pos; }
            set { _h2pos = value; }
        }

        private int _mode = 0;        
        /// <summary>
        /// Splitter position mode
        /// </summary>
        public int Mode
        {
            get { return _mode; }
            set { _mode = value; }

        }

        private int _width = 5;
        /// <summary>
        /// Splitter bar width or height
        /// </summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; }

        }

        private int _gap = 20;
        /// <summary>
        /// Position gap
        /// </summary>
        public int Gap
        {
            get { return  _gap; }
            set { _gap = value; }
        }
        
        private string _color = "#666666";
        /// <summary>
        /// Splitter bar color
        /// </summary>
        public string Color
        {
            get { return _color; }
            set { _color = value; }
        }

        /// <summary>
        /// Clone TextSplitExtData
        /// </summary>
        public TextSplitExtData Clone()
		{
            // All fields are bools, ints or a string, so a memberwise copy gives settings that can
            // be changed without touching the source.
            TextSplitExtData c = (TextSplitExtData)base.MemberwiseClone();
			return c;
		}
		/// <summary>
        /// Determine if TextSplitExtData is equal to TextSplitExtData
        /// </summary>
        /// <param name="Props">TextSplitExtData</param>
        public bool IsEqual(object Props)
        {
            // Throws InvalidCastException when Props is not a TextSplitExtData.
            TextSplitExtData c = (TextSplitExtData)Props;
			// Equality compares the two serialized strings, not references, so every serialized
			// member counts.
			return InternClasses.Instances.PHP_Serializer.Serialize(this) == InternClasses.Instances.PHP_Serializer.Serialize(c);
        }
		/// <summary>
        /// Fill data with File contents
        /// </summary>
        /// <param name="File">File path</param>
		public TextSplitExtData FillData(string File)
		{
			// Returns a new object as well, leaving this instance unchanged.
			Hashtable ht = Utilities.Utils.ReadFile(File);
			return FillData(ht);
		}
		/// <summary>
        /// Fill data with Hashtable
        /// </summary>
        /// <param name="ht">Hashtable</param>
        /// <returns>TextSplitExtData</returns>
		public TextSplitExtData FillData(Hashtable ht)
		{
			TextSplitExtData c = new TextSplitExtData();
			// The table is applied to a new object that starts from the field defaults; this
			// instance is never changed, so callers must use the returned object.
			c = (TextSplitExtData)Utilities.Utils.HashtableToObject(ht, c);
			return c;
		}
	}
}
