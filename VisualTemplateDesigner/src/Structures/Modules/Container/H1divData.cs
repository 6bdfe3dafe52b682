/*
 * Holds the editable settings for one designer container module. These cover scalar logo, box and
 * alignment options, plus nested style objects for the box, the logo and two parallel text groups
 * (members with and without the 1 suffix). FillData takes a Hashtable, either read from a file or
 * passed in, and lets Utils.HashtableToObject copy the flat values onto a fresh instance. It then
 * rebuilds each nested style from its own sub-Hashtable. Clone replaces every nested object on the
 * copy with that object's Clone result, and IsEqual compares two instances by their PHP_Serializer
 * output. Properties are plain pass-through accessors with no validation or change notification.
 */
using System.Collections;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Modules.Container
{
	/// <summary>
	/// Every object field starts as a new instance, so a freshly built H1divData has no null style
	/// members. Clone depends on that: it calls Clone on each object property, and it throws if a
	/// setter has stored null in one of them.
	/// </summary>
	public class H1divData
	{
		/// <summary>
		/// Empty by default; the setter stores any string, null included.
		/// </summary>
		private string _linkname = "";
		/// <summary>
		/// LogoImage and LogoMime are separate fields, so setting one never changes the other and
		/// callers must update both together.
		/// </summary>
		private string _logoimage = "vtd-128x128.png";
		private string _logomime = "png";
		/// <summary>
		/// The logo is inactive by default, and the other logo fields keep their values whether it
		/// is active or not.
		/// </summary>
		private bool _logoactive = false;
		/// <summary>
		/// Defaults to 100. No setter in this class clamps the opacity, offset or size values, so
		/// any int, negative ones included, is stored as given.
		/// </summary>
		private int _logoopacity = 100;
		private int _logovertical = 0;
		private int _logohorizontal = 0;
		private int _logowidth = 100;
		private int _logoheight = 100;
		/// <summary>
		/// An int starting at 100, kept apart from the string Width and the AutoWidth flag; this
		/// class does not link the three.
		/// </summary>
		private int _ContWidth = 100;
		/// <summary>
		/// LogoZindex holds an Advanced object, and FillData fills it through HashtableToObject
		/// rather than through a FillData method on that type.
		/// </summary>
		private DataObjects.Advanced _logozindex = new DataObjects.Advanced();
		private DataObjects.BackgroundData _logobackground = new DataObjects.BackgroundData();
		private DataObjects.BorderData _logoborder = new DataObjects.BorderData();
		private DataObjects.ShadowData _logoshadow = new DataObjects.ShadowData();
		private DataObjects.RadiusData _logoradius = new DataObjects.RadiusData();
		private int _margintop = 0;
		private int _marginbottom = 0;
		/// <summary>
		/// Box-level style objects. The Txt group below and the Txt…1 group after it hold the same
		/// kinds of style, so edits meant for one text group must use the matching suffix.
		/// </summary>
		private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
		private DataObjects.BorderData _border = new DataObjects.BorderData();
		private DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
		private DataObjects.RadiusData _radius = new DataObjects.RadiusData();
		private DataObjects.BackgroundData _txtbackground = new DataObjects.BackgroundData();
		private DataObjects.BorderData _txtborder = new DataObjects.BorderData();
		private DataObjects.ShadowData _txtshadow = new DataObjects.ShadowData();
		private DataObjects.RadiusData _txtradius = new DataObjects.RadiusData();
		private DataObjects.FontData _font = new DataObjects.FontData();
		/// <summary>
		/// False by default; nothing in this class reads or sets it.
		/// </summary>
		private bool _updatehtml = false;
		private bool _autowidth = false;
		private DataObjects.BackgroundData _txtbackground1 = new DataObjects.BackgroundData();
		private DataObjects.BorderData _txtborder1 = new DataObjects.BorderData();
		private DataObjects.ShadowData _txtshadow1 = new DataObjects.ShadowData();
		private DataObjects.RadiusData _txtradius1 = new DataObjects.RadiusData();
		private DataObjects.FontData _font1 = new DataObjects.FontData();
		/// <summary>
		/// String options with defaults. The setters do not check them against any fixed set of
		/// values, so a misspelled value is stored unchanged.
		/// </summary>
		private string _align = "left";
		private string _logoalign = "left";
		private string _fill = "h1";
		private string _visibilty = "always";
		private string _width = "full";
		/// <summary>
		/// Margin is a PaddingData object, while MarginTop and MarginBottom are separate ints; this
		/// class never keeps the two in step.
		/// </summary>
		private DataObjects.PaddingData _margin = new DataObjects.PaddingData();
		private DataObjects.PaddingData _padding = new DataObjects.PaddingData();
		private DataObjects.PaddingData _txtpadding = new DataObjects.PaddingData();
		private DataObjects.PaddingData _txtpadding1 = new DataObjects.PaddingData();

		/// <summary>
		/// Leaves every field at its declared default, so all object members are non-null after
		/// construction.
		/// </summary>
		public H1divData()
		{
		}

		#region Properties

		public string LinkName
		{
			get
			{
				return this._linkname;
			}
			set
			{
				this._linkname = value;
			}
		}

		public string LogoImage
		{
			get
			{
				return this._logoimage;
			}
			set
			{
				this._logoimage = value;
			}
		}

		public string LogoMime
		{
			get
			{
				return this._logomime;
			}
			set
			{
				this._logomime = value;
			}
		}

		public bool LogoActive
		{
			get
			{
				return this._logoactive;
			}
			set
			{
				this._logoactive = value;
			}
		}

		public int LogoOpacity
		{
			get
			{
				return this._logoopacity;
			}
			set
			{
				this._logoopacity = value;
			}
		}

		public int LogoVertical 
		{
			get
			{
				return this._logovertical;
			}
			set
			{
				this._logovertical = value;
			}
		}

		public int LogoHorizontal
		{
			get
			{
				return this._logohorizontal;
			}
			set
			{
				this._logohorizontal = value;
			}
		}

		public int LogoWidth
		{
			get
			{
				return this._logowidth;
			}
			set
			{
				this._logowidth = value;
			}
		}

		public int LogoHeight
		{
			get
			{
				return this._logoheight;
			}
			set
			{
				this._logoheight = value;
			}
		}

		public int ContWidth
		{
			get
			{
				return this._ContWidth;
			}
			set
			{
				this._ContWidth = value;
			}
		}

		/// <summary>
		/// The setter accepts null, but a later Clone call would then throw a
		/// NullReferenceException on this property.
		/// </summary>
		public DataObjects.Advanced LogoZindex
		{
			get
			{
				return this._logozindex;
			}
			set
			{
				this._logozindex = value;
			}
		}

		public DataObjects.BackgroundData LogoBackground
		{
			get
			{
				return this._logobackground;
			}
			set
			{
				this._logobackground = value;
			}
		}

		public DataObjects.BorderData LogoBorder
		{
			get
			{
				return this._logoborder;
			}
			set
			{
				this._logoborder = value;
			}
		}

		public DataObjects.ShadowData LogoShadow
		{
			get
			{
				return this._logoshadow;
			}
			set
			{
				this._logoshadow = value;
			}
		}

		public DataObjects.RadiusData LogoRadius
		{
			get
			{
				return this._logoradius;
			}
			set
			{
				this._logoradius = value;
			}
		}

		public int MarginTop
		{
			get
			{
				return this._margintop;
			}
			set
			{
				this._margintop = value;
			}
		}

		public int MarginBottom
		{
			get
			{
				return this._marginbottom;
			}
			set
			{
				this._marginbottom = value;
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

		public DataObjects.ShadowData Shadow
		{
			get
			{
				return this._shadow;
			}
			set
			{
				this._shadow = value;
			}
		}

		public DataObjects.RadiusData Radius
		{
			get
			{
				return this._radius;
			}
			set
			{
				this._radius = value;
			}
		}

		public DataObjects.BackgroundData TxtBackground
		{
			get
			{
				return this._txtbackground;
			}
			set
			{
				this._txtbackground = value;
			}
		}

		public DataObjects.BorderData TxtBorder
		{
			get
			{
				return this._txtborder;
			}
			set
			{
				this._txtborder = value;
			}
		}

		public DataObjects.ShadowData TxtShadow
		{
			get
			{
				return this._txtshadow;
			}
			set
			{
				this._txtshadow = value;
			}
		}

		public DataObjects.RadiusData TxtRadius
		{
			get
			{
				return this._txtradius;
			}
			set
			{
				this._txtradius = value;
			}
		}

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

		public bool AutoWidth
		{
			get
			{
				return this._autowidth;
			}
			set
			{
				this._autowidth = value;
			}
		}

		public DataObjects.BackgroundData TxtBackground1
		{
			get
			{
				return this._txtbackground1;
			}
			set
			{
				this._txtbackground1 = value;
			}
		}

		public DataObjects.BorderData TxtBorder1
		{
			get
			{
				return this._txtborder1;
			}
			set
			{
				this._txtborder1 = value;
			}
		}

		public DataObjects.ShadowData TxtShadow1
		{
			get
			{
				return this._txtshadow1;
			}
			set
			{
				this._txtshadow1 = value;
			}
		}

		public DataObjects.RadiusData TxtRadius1
		{
			get
			{
				return this._txtradius1;
			}
			set
			{
				this._txtradius1 = value;
			}
		}

		public DataObjects.FontData Font1
		{
			get
			{
				return this._font1;
			}
			set
			{
				this._font1 = value;
			}
		}

		public string Align
		{
			get
			{
				return this._align;
			}
			set
			{
				this._align = value;
			}
		}

		public string LogoAlign
		{
			get
			{
				return this._logoalign;
			}
			set
			{
				this._logoalign = value;
			}
		}

		public string Fill
		{
			get
			{
				return this._fill;
			}
			set
			{
				this._fill = value;
			}
		}

		/// <summary>
		/// The property name is spelled Visibilty; any code that looks this member up by name needs
		/// that exact spelling.
		/// </summary>
		public string Visibilty
		{
			get
			{
				return this._visibilty;
			}
			set
			{
				this._visibilty = value;
			}
		}

		public string Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
			}
		}

		public DataObjects.PaddingData Margin
		{
			get
			{
				return this._margin;
			}
			set
			{
				this._margin = value;
			}
		}

		public DataObjects.PaddingData Padding
		{
			get
			{
				return this._padding;
			}
			set
			{
				this._padding = value;
			}
		}

		public DataObjects.PaddingData TxtPadding
		{
			get
			{
				return this._txtpadding;
			}
			set
			{
				this._txtpadding = value;
			}
		}

		public DataObjects.PaddingData TxtPadding1
		{
			get
			{
				return this._txtpadding1;
			}
			set
			{
				this._txtpadding1 = value;
			}
		}

		#endregion

		#region ReturnMethods

		/// <summary>
		/// Any object property added to the class also needs a line below; otherwise the copy and
		/// the source keep sharing that object after MemberwiseClone.
		/// </summary>
		public H1divData Clone()
		{
			// MemberwiseClone copies every field, value types and strings included, but the object
			// fields would still be shared with this instance. The Clone calls below replace each
			// one so the copy can be edited without changing the source.
			H1divData result = (H1divData)this.MemberwiseClone();

			result.Background = this.Background.Clone();
			result.Radius = this.Radius.Clone();
			result.Border = this.Border.Clone();
			result.Shadow = this.Shadow.Clone();
			result.LogoZindex = this.LogoZindex.Clone();
			result.TxtBackground = this.TxtBackground.Clone();
			result.TxtRadius = this.TxtRadius.Clone();
			result.TxtBorder = this.TxtBorder.Clone();
			result.TxtShadow = this.TxtShadow.Clone();
			result.TxtBackground1 = this.TxtBackground1.Clone();
			result.TxtRadius1 = this.TxtRadius1.Clone();
			result.TxtBorder1 = this.TxtBorder1.Clone();
			result.TxtShadow1 = this.TxtShadow1.Clone();
			result.TxtPadding = this.TxtPadding.Clone();
			result.TxtPadding1 = this.TxtPadding1.Clone();
			result.LogoBackground = this.LogoBackground.Clone();
			result.LogoBorder = this.LogoBorder.Clone();
			result.LogoRadius = this.LogoRadius.Clone();
			result.LogoShadow = this.LogoShadow.Clone();
			result.Font = this.Font.Clone();
			result.Font1 = this.Font1.Clone();
			result.Margin = this.Margin.Clone();
			result.Padding = this.Padding.Clone();

			return result;
		}

		/// <summary>
		/// Casts Props to H1divData, so an argument of any other type throws InvalidCastException.
		/// The two instances count as equal exactly when PHP_Serializer.Serialize returns identical
		/// strings for both.
		/// </summary>
		public bool IsEqual(object Props)
		{
			H1divData PropsEnt = (H1divData)Props;
			// String == compares the two serialized texts by content, not by reference.
			return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(PropsEnt);
		}

		#endregion

		#region FillMethods

		/// <summary>
		/// Utils.ReadFile turns the file into a Hashtable, which the overload below consumes. This
		/// instance is not modified, so the caller must keep the returned object.
		/// </summary>
		public H1divData FillData(string File)
		{
			System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);//First Hashtable
			return FillData(ht);
		}

		/// <summary>
		/// Builds and returns a new H1divData instead of filling this one. Keys missing from ht
		/// leave the declared defaults in place, for example an empty table yields an object equal
		/// to a newly constructed one.
		/// </summary>
		public H1divData FillData(System.Collections.Hashtable ht)
		{
			H1divData result = new H1divData();

			// Flat values are copied here. The loop afterwards assigns every nested style property
			// whose key appears in ht, so for those keys the loop's result is what the object ends
			// up holding.
			result = (H1divData)Utilities.Utils.HashtableToObject(ht, result);

			// erst etwas holen das Hashtables sind
			foreach (string key in ht.Keys)
			{
				// Every key is tested against each name by a separate if, with case-sensitive
				// whole-string comparison. For example, "font" matches no branch, so Font keeps
				// whatever HashtableToObject left. The foreach casts each key to string, so a
				// non-string key throws.
				if (key == "LogoZindex")
				{
					// Unlike the other branches, Advanced is populated through HashtableToObject
					// directly. Its value in ht must be a Hashtable, or the cast throws
					// InvalidCastException.
					Advanced itemCopy = new Advanced();
					itemCopy = (Advanced)Utilities.Utils.HashtableToObject((Hashtable)ht[key], itemCopy);
					result.LogoZindex = itemCopy.Clone();
				}
				if (key == "Background")
				{
					// The new BackgroundData only acts as the receiver for FillData. The object
					// FillData returns is the one that gets cloned and stored.
					DataObjects.BackgroundData itemCopy = new DataObjects.BackgroundData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Background = itemCopy.Clone();
				}
				if (key == "LogoBackground")
				{
					DataObjects.BackgroundData itemCopy = new DataObjects.BackgroundData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.LogoBackground = itemCopy.Clone();
				}
				if (key == "TxtBackground")
				{
					DataObjects.BackgroundData itemCopy = new DataObjects.BackgroundData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtBackground = itemCopy.Clone();
				}
				// "TxtBackground1" matches only this test, because == needs the whole string. The
				// suffixed key therefore never touches TxtBackground, and "TxtBackground" never
				// touches this property.
				if (key == "TxtBackground1")
				{
					DataObjects.BackgroundData itemCopy = new DataObjects.BackgroundData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtBackground1 = itemCopy.Clone();
				}
				if (key == "Margin")
				{
					// Margin and all three padding keys build PaddingData objects. The separate
					// MarginTop and MarginBottom ints are not touched by this branch.
					DataObjects.PaddingData itemCopy = new DataObjects.PaddingData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Margin = itemCopy.Clone();
				}
				if (key == "TxtPadding")
				{
					DataObjects.PaddingData itemCopy = new DataObjects.PaddingData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtPadding = itemCopy.Clone();
				}
				if (key == "TxtPadding1")
				{
					DataObjects.PaddingData itemCopy = new DataObjects.PaddingData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtPadding1 = itemCopy.Clone();
				}
				if (key == "Padding")
				{
					DataObjects.PaddingData itemCopy = new DataObjects.PaddingData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Padding = itemCopy.Clone();
				}
				// Font and Font1 get separate FontData objects, so styling from one text group
				// never leaks into the other.
				if (key == "Font")
				{
					DataObjects.FontData itemCopy = new DataObjects.FontData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Font = itemCopy.Clone();
				}
				if (key == "Font1")
				{
					DataObjects.FontData itemCopy = new DataObjects.FontData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Font1 = itemCopy.Clone();
				}
				// Radius, LogoRadius, TxtRadius and TxtRadius1 each build their own RadiusData
				// from their own sub-table.
				if (key == "Radius")
				{
					DataObjects.RadiusData itemCopy = new DataObjects.RadiusData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Radius = itemCopy.Clone();
				}
				if (key == "LogoRadius")
				{
					DataObjects.RadiusData itemCopy = new DataObjects.RadiusData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.LogoRadius = itemCopy.Clone();
				}
				// Border data is rebuilt the same way. A value under this key that is not a
				// Hashtable throws before anything is assigned.
				if (key == "Border")
				{
					DataObjects.BorderData itemCopy = new DataObjects.BorderData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Border = itemCopy.Clone();
				}
				if (key == "LogoBorder")
				{
					DataObjects.BorderData itemCopy = new DataObjects.BorderData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.LogoBorder = itemCopy.Clone();
				}
				// Each shadow key produces a fresh ShadowData whose Clone is stored, so result
				// never holds the temporary built in the branch.
				if (key == "Shadow")
				{
					DataObjects.ShadowData itemCopy = new DataObjects.ShadowData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.Shadow = itemCopy.Clone();
				}
				if (key == "LogoShadow")
				{
					DataObjects.ShadowData itemCopy = new DataObjects.ShadowData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.LogoShadow = itemCopy.Clone();
				}
				if (key == "TxtRadius")
				{
					DataObjects.RadiusData itemCopy = new DataObjects.RadiusData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtRadius = itemCopy.Clone();
				}
				if (key == "TxtRadius1")
				{
					DataObjects.RadiusData itemCopy = new DataObjects.RadiusData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtRadius1 = itemCopy.Clone();
				}
				if (key == "TxtBorder")
				{
					DataObjects.BorderData itemCopy = new DataObjects.BorderData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtBorder = itemCopy.Clone();
				}
				if (key == "TxtBorder1")
				{
					DataObjects.BorderData itemCopy = new DataObjects.BorderData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtBorder1 = itemCopy.Clone();
				}
				if (key == "TxtShadow")
				{
					DataObjects.ShadowData itemCopy = new DataObjects.ShadowData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtShadow = itemCopy.Clone();
				}
				// TxtShadow1 is the last nested key handled. A new object property needs a
				// matching branch here as well as a line in Clone; without one, loading leaves
				// that property to HashtableToObject alone.
				if (key == "TxtShadow1")
				{
					DataObjects.ShadowData itemCopy = new DataObjects.ShadowData();
					itemCopy = itemCopy.FillData((Hashtable)ht[key]);
					result.TxtShadow1 = itemCopy.Clone();
				}
			}

			// The caller receives the filled instance, and any ht keys that matched no branch have
			// had no effect beyond HashtableToObject.
			return result;
		}

		#endregion

	}
}
