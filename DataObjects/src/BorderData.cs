// ************************************************************
// *** THE NAMESPACE USED BY THIS CLASS ***********************
// ************************************************************
using System.Collections;
using Utilities;

namespace DataObjects
{
	/// <summary>
	/// Stores all properties of a border item.
	/// </summary>
	public class BorderItemData
	{
		// *************************************************
		// *** MEMBERS *************************************
		// *************************************************
		#region members

		private string _style = "none";
		private int _size = 1;
		private bool _colorinherit = false;
		/// <summary>
		/// Both colors start as separate objects so that changing one never changes the other.
		/// </summary>
		private ColorData _colorsave = new ColorData();
		private ColorData _color = new ColorData();

		#endregion

		// *************************************************
		// *** PROPERTIES CLASS ****************************
		// *************************************************
		#region properties

		/// <summary>
		/// Set or get the style.
		/// </summary>
		public string Style{
			get{ return _style; }
			set{ _style = value; }
		}

		/// <summary>
		/// Set or get the border size.
		/// </summary>
		public int Size{
			get{ return _size; }
			set{ _size = value; }
		}
		
		/// <summary>
		/// Set or get the color inherited property.
		/// </summary>
		public bool ColorInherit{
			get{ return _colorinherit; }
			set{ _colorinherit = value; }
		}
		
		/// <summary>
		/// Set or get the color save.
		/// </summary>
		public ColorData ColorSave{
			get{ return _colorsave; }
			set{ _colorsave = value; }
		}
		
		/// <summary>
		/// Set or get the color
		/// </summary>
		public ColorData Color{
			get{ return _color; }
			set{ _color = value; }
		}

		#endregion

		// *************************************************
		// *** METHODES CLASS ******************************
		// *************************************************
		#region methodes

		/// <summary>
		/// Fill BorderItemData out of a hashtable.
		/// </summary>
		/// <param name="ht">The hashtable.</param>
		/// <returns>A BorderItemData class.</returns>
		public BorderItemData FillData( Hashtable ht )
		{
			BorderItemData bid = new BorderItemData();
			// Plain fields are copied from the table first, and the nested color tables are then
			// replaced below with new ColorData objects.
			bid = (BorderItemData)Utils.HashtableToObject(ht, bid);
			
			// Keys that are missing leave the defaults of a new BorderItemData in place, so a
			// table without Color or ColorSave still yields usable, non-null colors.
			foreach(string key in ht.Keys ){
				// Color
				if( key == "Color" ){
					ColorData coldata = new ColorData();
					// The value under this key must be a Hashtable, or the cast throws an
					// InvalidCastException.
					coldata = (ColorData)Utils.HashtableToObject((Hashtable)ht[key], coldata);
					bid.Color = coldata;
				}
				
				// ColorSave
				if( key == "ColorSave" ){
					ColorData coldata = new ColorData();
					coldata = (ColorData)Utils.HashtableToObject((Hashtable)ht[key], coldata);
					bid.ColorSave = coldata;
				}
			}
			return bid;
		}
		
		/// <summary>
		/// Copy all values from this instance to a new BorderItemData.
		/// </summary>
		public BorderItemData Clone()
		{
			// MemberwiseClone copies the references to the color objects, so without the two lines
			// below the copy and the original would share and change the same ColorData.
			BorderItemData bid = (BorderItemData)this.MemberwiseClone();
			
			bid.Color		= this.Color.Clone();
			bid.ColorSave	= this.ColorSave.Clone();
			
			return bid;
		}

		#endregion
	}


	/// <summary>
	/// Stores all properties of a border.
	/// </summary>
	public class BorderData
	{
		// *************************************************
		// *** MEMBERS *************************************
		// *************************************************
		#region members

		private bool _active = false;
		private int _mode = 0;
		private int _specialmode = 0;
		/// <summary>
		/// Default width of the special border, used until a table or the user sets another.
		/// </summary>
		private int _specialwidth = 3;
		private string _specialgradient = "";
		private bool _colorinherit = false;
		private int _lastmultitab = 0;
		/// <summary>
		/// All holds the settings used for every side at once, while Left, Right, Top and Bottom
		/// hold per-side settings; all five start as separate objects.
		/// </summary>
		private BorderItemData _all		= new BorderItemData();
		private BorderItemData _left	= new BorderItemData();
		private BorderItemData _right	= new BorderItemData();
		private BorderItemData _top		= new BorderItemData();
		private BorderItemData _bottom	= new BorderItemData();

		#endregion

		// *************************************************
		// *** PROPERTIES CLASS ****************************
		// *************************************************
		#region properties

		/// <summary>
		/// Set or get the Active property.
		/// </summary>
		public bool Active{
			get{ return _active; }
			set{ _active = value; }
		}

		/// <summary>
		/// Set or get the border mode.
		/// </summary>
		public int Mode{
			get{ return _mode; }
			set{ _mode = value; }
		}
		
		/// <summary>
		/// Set or get the special border color mode.
		/// </summary>
		public int SpecialMode{
			get{ return _specialmode; }
			set{ _specialmode = value; }
		}
		
		/// <summary>
		/// Set or get the special border width.
		/// </summary>
		public int SpecialWidth{
			get{ return _specialwidth; }
			set{ _specialwidth = value; }
		}
		
		/// <summary>
		/// Set or get the special border gradient.
		/// </summary>
		public string SpecialGradient{
			get{ return _specialgradient; }
			set{ _specialgradient = value; }
		}
		
		/// <summary>
		/// Set or get the ColorInherit property.
		/// </summary>
		public bool ColorInherit{
			get{ return _colorinherit; }
			set{ _colorinherit = value; }
		}
		
		/// <summary>
		/// Set or get the last switched multi border.
		/// </summary>
		public int LastMultiTab{
			get{ return _lastmultitab; }
			set{ _lastmultitab = value; }
		}
		
		/// <summary>
		/// Set or get the BorderItemData All.
		/// </summary>
		public BorderItemData All{
			get{ return _all; }
			set{ _all = value; }
		}
		
		/// <summary>
		/// Set or get the BorderItemData Left.
		/// </summary>
		public BorderItemData Left{
			get{ return _left; }
			set{ _left = value; }
		}
		
		/// <summary>
		/// Set or get the BorderItemData Right.
		/// </summary>
		public BorderItemData Right{
			get{ return _right; }
			set{ _right = value; }
		}
			
		/// <summary>
		/// Set or get the BorderItemData Top.
		/// </summary>
		public BorderItemData Top{
			get{ return _top; }
			set{ _top = value; }
		}
		
		/// <summary>
		/// Set or get the BorderItemData Bottom.
		/// </summary>
		public BorderItemData Bottom{
			get{ return _bottom; }
			set{ _bottom = value; }
		}

		#endregion

		// *************************************************
		// *** METHODES CLASS ******************************
		// *************************************************
		#region methodes

		/// <summary>
		/// Fill BorderData out of a hashtable.
		/// </summary>
		/// <param name="ht">The hashtable.</param>
		/// <returns>A BorderData class.</returns>
		public BorderData FillData( Hashtable ht )
		{
			BorderData bd = new BorderData();
			// Top-level values such as Mode and SpecialWidth come from the table, and each side
			// table is then rebuilt through BorderItemData.FillData so its colors are deep objects
			// too.
			bd = (BorderData)Utils.HashtableToObject(ht, bd);
			
			// A side whose key is absent keeps its fresh default BorderItemData, so no side is
			// ever null after filling.
			foreach(string key in ht.Keys ){
				// All
				if( key == "All" ){
					BorderItemData bordata = new BorderItemData();
					// The instance created above only serves to call FillData, which returns a new
					// object; the value under the key must be a Hashtable.
					bordata = bordata.FillData((Hashtable)ht[key]);
					bd.All = bordata;
				}
				
				// Left
				if( key == "Left" ){
					BorderItemData bordata = new BorderItemData();
					bordata = bordata.FillData((Hashtable)ht[key]);
					bd.Left = bordata;
				}
				
				// Right
				if( key == "Right" ){
					BorderItemData bordata = new BorderItemData();
					bordata = bordata.FillData((Hashtable)ht[key]);
					bd.Right = bordata;
				}
				
				// Top
				if( key == "Top" ){
					BorderItemData bordata = new BorderItemData();
					bordata = bordata.FillData((Hashtable)ht[key]);
					bd.Top = bordata;
				}
				
				// Bottom
				if( key == "Bottom" ){
					BorderItemData bordata = new BorderItemData();
					bordata = bordata.FillData((Hashtable)ht[key]);
					bd.Bottom = bordata;
				}
			}
			return bd;
		}
		
		/// <summary>
		/// Copy all values from this instance to a new BorderData.
		/// </summary>
		public BorderData Clone()
		{
			// The five side objects are shared references after MemberwiseClone, so each is cloned
			// below to make the copy independent of the original.
			BorderData bd = (BorderData)this.MemberwiseClone();
			
			bd.All		= this.All.Clone();
			bd.Left		= this.Left.Clone();
			bd.Right	= this.Right.Clone();
			bd.Top		= this.Top.Clone();
			bd.Bottom	= this.Bottom.Clone();
			
			return bd;
		}

		#endregion
	}
	
	
	/// <summary>
	/// Stores all properties of a padding.
	/// </summary>
	public class PaddingData
	{
		// *************************************************
		// *** MEMBERS *************************************
		// *************************************************
		#region members

		private bool _active = false;
		private string _type = "inherit";
		private string _unit = "px";
		private int _left = 0;
		private int _vertical = 0;
		private int _horizontal = 0;
		private int _top = 0;
		private int _right = 0;
		private int _bottom = 0;
		private int _all = 0;
		/// <summary>
		/// The property documentation lists edit, all, tblr and left as the values expected here.
		/// </summary>
		private string _editmode = "edit";

		#endregion

		// *************************************************
		// *** PROPERTIES CLASS ****************************
		// *************************************************
		#region properties

		/// <summary>
		/// Set or get the Active property.
		/// </summary>
		public bool Active{
			get{ return _active; }
			set{ _active = value; }
		}
		
		/// <summary>
		/// Set or get the padding type.
		/// </summary>
		public string type{
			get{ return _type; }
			set{ _type = value; }
		}

		/// <summary>
		/// Set or get the padding unit.
		/// </summary>
		public string unit{
			get{ return _unit; }
			set{ _unit = value; }
		}

		/// <summary>
		/// Set or get the left padding.
		/// </summary>
		public int left{
			get{ return _left; }
			set{ _left = value; }
		}
		
		/// <summary>
		/// Set or get the vertical padding.
		/// </summary>
		public int vertical{
			get{ return _vertical; }
			set{ _vertical = value; }
		}

		/// <summary>
		/// Set or get the horizontal padding.
		/// </summary>
		public int horizontal{
			get{ return _horizontal; }
			set{ _horizontal = value; }
		}

		/// <summary>
		/// Set or get the top padding.
		/// </summary>
		public int top{
			get{ return _top; }
			set{ _top = value; }
		}

		/// <summary>
		/// Set or get the right padding.
		/// </summary>
		public int right{
			get{ return _right; }
			set{ _right = value; }
		}

		/// <summary>
		/// Set or get the bottom padding.
		/// </summary>
		public int bottom{
			get{ return _bottom; }
			set{ _bottom = value; }
		}
		
		/// <summary>
		/// Set or get the padding on all sides.
		/// </summary>
		public int all{
			get{ return _all; }
			set{ _all = value; }
		}

		/// <summary>
		/// Set or get the type of display in the comboBoxPadding (edit, all, tblr or left).
		/// </summary>
		public string EditMode{
			get{ return _editmode; }
			set{ _editmode = value; }
		}

		#endregion

		// *************************************************
		// *** METHODES CLASS ******************************
		// *************************************************
		#region methodes
		
		/// <summary>
		/// Copy all values from this instance to a new PaddingData.
		/// </summary>
		public PaddingData Clone()
		{
			// A shallow copy is enough here because every field is an int, bool or string, and
			// strings cannot be changed in place.
			return (PaddingData)this.MemberwiseClone();
		}

		/// <summary>
		/// Fill PaddingData out of a hashtable.
		/// </summary>
		/// <param name="ht">The hashtable.</param>
		/// <returns>A PaddingData class.</returns>
		public PaddingData FillData( Hashtable ht )
		{
			PaddingData data = new PaddingData();
			// Only plain values are read from the table; keys that are absent keep the defaults
			// declared above, such as "inherit" and "px".
			data = (PaddingData)Utils.HashtableToObject(ht, data);
			return data;
		}

		#endregion
	}
}
