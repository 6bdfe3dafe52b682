namespace VisualTemplateDesigner.ParaEditors
{
	public class ParaHighData
	{
		// <summary>
		// If specified, the HTML will be updated (to make the texts bold). Else text is inserted.
		// </summary>
		public bool UpdateHtml
		{
			get
			{
				return _updatehtml;
			}
			set
			{
				_updatehtml = value;
			}
		}
		// <summary>
		// Specify the width of the element
		// </summary>
		public int Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
			}
		}
		// <summary>
		// Specify the padding of the element
		// </summary>
		public int Padding
		{
			get
			{
				return _padding;
			}
			set
			{
				_padding = value;
			}
		}
		// <summary>
		// Specify the radius of the sharp corner of the element
		// </summary>
		public int Radius
		{
			get
			{
				return _radius;
			}
			set
			{
				_radius = value;
			}
		}
		// <summary>
		// Specify the marker color
		// </summary>
		public string Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}
		// <summary>
		// Select the mode: left for normal left side margin marker and right for reversed right side margin marker
		// </summary>
		public string Mode
		{
			get
			{
				return _mode;
			}
			set
			{
				_mode = value;
			}
		}
		// <summary>
		// Force the background transparency plus the marker be in the left of the highlighted paragraph
		// </summary>
		public bool Transparent
		{
			get
			{
				return _transparent;
			}
			set
			{
				_transparent = value;
			}
		}
		// <summary>
		// The background data of the highlighted area
		// </summary>
		public DataObjects.BackgroundData Background
		{
			get
			{
				return _background;
			}
			set
			{
				_background = value;
			}
		}
		// <summary>
		// Clone routine
		// </summary>
		public ParaHighData Clone()
		{
			// MemberwiseClone copies every field into a new object.
			ParaHighData Clone = (ParaHighData)MemberwiseClone();
			Clone.Background = Background.Clone();
			return Clone;
		}
		// <summary>
		// IsEqual routine
		// </summary>
		public bool IsEqual(object Props)
		{
			// The cast throws if Props is another type; equality compares the serialized text, so
			// every serialized member takes part.
			ParaHighData Props2 = (ParaHighData)Props;
			return InternClasses.Instances.PHP_Serializer.Serialize(this) == InternClasses.Instances.PHP_Serializer.Serialize(Props2);
		}
		// <summary>
		// Fills data from a serialized file
		// </summary>
		public ParaHighData FillData(string File)
		{
			System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);
			// Like the Hashtable overload, this returns a new instance rather than filling this
			// one.
			return FillData(ht);
		}
		// <summary>
		// Fills data from a Hashtable
		// </summary>
		public ParaHighData FillData(System.Collections.Hashtable ht)
		{
			// Builds and returns a new instance; the instance this is called on is never changed.
			ParaHighData Data = new ParaHighData();
			Data = (ParaHighData)Utilities.Utils.HashtableToObject(ht, Data);
			DataObjects.BackgroundData bg;
			foreach (string h in ht.Keys)
			{
				// The background is stored as a nested Hashtable and is rebuilt through
				// BackgroundData's own FillData; the cast throws if that value is not a Hashtable.
				if (h == "Background")
				{
					bg = new DataObjects.BackgroundData();
					bg = bg.FillData((System.Collections.Hashtable)ht[h]);
					Data.Background = bg.Clone();
				}
			}
			return Data;
		}
		// **********************************
		// Default save values
		// **********************************
		private bool _updatehtml = false;
		private int _width = 8;
		private int _padding = 8;
		private int _radius = 0;
		private string _color = "#888888";
		private string _mode = "left";
		private bool _transparent = false;
		/// <summary>
		/// Each instance starts with its own BackgroundData object.
		/// </summary>
		private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
	}
}
