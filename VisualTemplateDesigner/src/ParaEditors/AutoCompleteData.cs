/*
 * Holds the style settings for an autocomplete dropdown: size and position numbers, color strings,
 * and nested font, border and background objects. The constructor replaces some field defaults and
 * switches the nested objects on with colors. Clone makes an independent copy, IsEqual compares
 * two instances by their serialized text, and FillData builds a new instance from a hashtable,
 * first mapping the flat values and then rebuilding the nested objects from their own
 * sub-hashtables.
 */
using System.Collections;
namespace VisualTemplateDesigner.ParaEditors
{
	public class AutoCompleteData
	{
		private bool _updatehtml = false;
		/// <summary>
		/// The constructor overwrites this 100 with 200, so a new instance reports a MinWidth of
		/// 200.
		/// </summary>
		private int _minwidth = 100;
		private int _minheight = 200;
		private int _left = 10;
		private int _top = 26;
		
		/// <summary>
		/// The constructor replaces this with "#ffffff"; MobilePre and MobilePost keep "#666"
		/// because the constructor never sets them.
		/// </summary>
		private string _precolor = "#444";
		private string _mobilepre = "#666";
		private string _mobilepost = "#666";
		private string _spacercolor = "#444";

		private DataObjects.FontData _font = new DataObjects.FontData();
		private DataObjects.BorderData _border = new DataObjects.BorderData();
		private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
		private DataObjects.BackgroundData _itembackground = new DataObjects.BackgroundData();
		
		/// <summary>
		/// FillData starts from a new instance, so these values are the starting point before any
		/// hashtable data is applied.
		/// </summary>
		public AutoCompleteData()
		{
			this.MinWidth = 200;

			this.Background.Active = true;
			this.Background.BackProMode = "color";
			this.Background.BackColor.Color = "#222222";

			this.Border.Active = true;
			this.Border.All.Color.Color = "#cccccc";

			this.ItemBackground.Active = true;
			this.ItemBackground.BackProMode = "color";
			this.ItemBackground.BackColor.Color = "#444444";

			this.Font.Active = true;
			this.Font.Color = "#777777";
			this.PreColor = "#ffffff";
			this.SpacerColor = "#000000";
		}
		#region "Properties"
		public bool UpdateHtml
		{
			get
			{
				return this._updatehtml;
			}
			set
			{
				this._updatehtml = value;
			}	
		}

		public int MinWidth
		{
			get
			{
				return this._minwidth;
			}
			set
			{
				this._minwidth = value;
			}
		}
		public int MinHeight
		{
			get
			{
				return this._minheight;
			}
			set
			{
				this._minheight = value;
			}
		}

		public int Left
		{
			get
			{
				return this._left;
			}
			set
			{
				this._left = value;
			}
		}
		public int Top
		{
			get
			{
				return this._top;
			}
			set
			{
				this._top = value;
			}
		}
		public string PreColor
		{
			get
			{
				return this._precolor;
			}
			set
			{
				this._precolor = value;
			}
		}
		public string MobilePre
		{
			get
			{
				return this._mobilepre;
			}
			set
			{
				this._mobilepre = value;
			}
		}
		public string MobilePost
		{
			get
			{
				return this._mobilepost;
			}
			set
			{
				this._mobilepost = value;
			}
		}
		public string SpacerColor
		{
			get
			{
				return this._spacercolor;
			}
			set
			{
				this._spacercolor = value;
			}
		}
		#region SubProperties
		public DataObjects.FontData Font
		{
			get
			{
				return this._font;
			}
			set
			{
				this._font = value;
			}
		}

		public DataObjects.BorderData Border
		{
			get
			{
				return this._border;
			}
			set
			{
				this._border = value;
			}
		}

		public DataObjects.BackgroundData Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
			}
		}

		public DataObjects.BackgroundData ItemBackground
		{
			get
			{
				return this._itembackground;
			}
			set
			{
				this._itembackground = value;
			}
		}
		#endregion
		#endregion
		public AutoCompleteData Clone()
		{
			// MemberwiseClone copies every value field; the four nested settings objects are then
			// cloned so the copy never shares them with this instance.
			AutoCompleteData c = (AutoCompleteData)this.MemberwiseClone();
			c.Font = this.Font.Clone();
			c.Background = this.Background.Clone();
			c.Border = this.Border.Clone();
			c.ItemBackground = this.ItemBackground.Clone();
			return c;
		}
		/// <summary>
		/// A non-null argument of another type makes the cast throw InvalidCastException. Because
		/// the whole object graph is serialized, nested font, border and background settings are
		/// compared by content, so two separate instances with identical values count as equal.
		/// </summary>
		public bool IsEqual(object Props)
		{ 
			AutoCompleteData c = (AutoCompleteData)Props;
			string s1 = InternClasses.Instances.PHP_Serializer.Serialize(this);
			string s2 = InternClasses.Instances.PHP_Serializer.Serialize(c);
			return s1 == s2;
		}
		/// <summary>
		/// Reads the file into a hashtable and passes it to the overload below.
		/// </summary>
		public AutoCompleteData FillData(string File)
		{
			Hashtable ht = Utilities.Utils.ReadFile(File);
			return FillData(ht);
		}  
		/// <summary>
		/// Neither reads nor changes this instance; the result is always a new object.
		/// </summary>
		public AutoCompleteData FillData(Hashtable ht)
		{
			AutoCompleteData data = new AutoCompleteData();
			// Maps the flat values here; the nested objects are rebuilt by the loop below.
			data = (AutoCompleteData)Utilities.Utils.HashtableToObject(ht, data);
			
			// Each of the four nested keys must hold a Hashtable, or the cast throws. For example,
			// a table that has only a "Border" key rebuilds just the border, and the other three
			// nested objects are not replaced by this loop.
			foreach (string key in ht.Keys)
			{
				if (key == "ItemBackground")
				{
					DataObjects.BackgroundData BackgroundData = new DataObjects.BackgroundData();
					BackgroundData = BackgroundData.FillData((Hashtable)ht[key]);
					data.ItemBackground = BackgroundData.Clone();
				}
				if (key == "Background")
				{
					DataObjects.BackgroundData BackgroundData = new DataObjects.BackgroundData();
					BackgroundData = BackgroundData.FillData((Hashtable)ht[key]);
					data.Background = BackgroundData.Clone();
				} 
				if (key == "Border")
				{
					DataObjects.BorderData BorderData = new DataObjects.BorderData();
					BorderData = BorderData.FillData((Hashtable)ht[key]);
					data.Border = BorderData.Clone();
				}
				if (key == "Font")
				{
					DataObjects.FontData fd = new DataObjects.FontData();
					fd = fd.FillData((Hashtable)ht[key]);
					data.Font = fd.Clone();
				}
			}
			return data;
		}
	} 
}
