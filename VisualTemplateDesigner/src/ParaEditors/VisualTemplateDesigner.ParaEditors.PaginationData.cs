/*
 * Holds the settings of one page-navigation widget, and copies, compares and loads them. Scalar
 * options are fields with fixed defaults. Every visual part has its own nested style objects,
 * which the constructor adjusts in a few places. FillData builds a result from a fresh instance:
 * it first copies a Hashtable (read from a file or passed in) onto it in one generic pass, then
 * rebuilds each nested style part from its own sub-table. Clone and IsEqual work across all 43
 * nested parts: Clone gives each copy its own objects, and IsEqual compares the serialized text of
 * both instances.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Utilities;
using DataObjects;

namespace VisualTemplateDesigner.ParaEditors
{
	/// <summary>
	/// Settings of one page-navigation widget. Scalar settings are fields with defaults; each
	/// visual part (link, page, navigation button, wrapper, spacer) has its own font, background,
	/// border, shadow and radius objects for the normal, hover and disabled states.
	/// </summary>
	public class PaginationData: System.Object
	{
		
		/// <summary>
		/// Scalar settings like this one have no branch in FillData's key loop, so a stored value
		/// can reach them only through HashtableToObject; Clone copies them as they are through
		/// MemberwiseClone.
		/// </summary>
		private bool _updatehtml = false;

		/// <summary>
		/// Default true; ShowIcons, ShowSinglePage and NaviIsLink are the only three of the eight
		/// flags that start as true.
		/// </summary>
		private bool _showicons = true;

		private bool _showsinglepage = true;

		private bool _naviislink = true;

		/// <summary>
		/// HideDisabled and HideNavi both start false, so by default nothing is hidden by these two
		/// flags.
		/// </summary>
		private bool _hidedisabled = false;

		private bool _hidenavi = false;

		private bool _wrapper100percent = false;

		private bool _simpleusebg = false;

		/// <summary>
		/// Default text "simple"; the setter takes any string, including null, and checks nothing
		/// against a list of allowed values.
		/// </summary>
		private string _mobiletype = "simple";

		/// <summary>
		/// Colour is kept as a six-digit hex text and is not parsed or validated anywhere in this
		/// class.
		/// </summary>
		private string _simplecolor = "#000000";

		private string _icon = "Chevron";

		/// <summary>
		/// Each button default holds space-separated class names; BtnLink and BtnBackNext start
		/// with the same text, and BtnActive differs only in its second name.
		/// </summary>
		private string _btnactive = "btn btn-primary";

		private string _btnlink = "btn btn-default";
		
		/// <summary>
		/// Default "button"; like the other string options it is free text with no check in its
		/// setter.
		/// </summary>
		private string _btnmode = "button";

		private string _btnbacknext = "btn btn-default";

		/// <summary>
		/// Default "left"; any string is accepted.
		/// </summary>
		private string _align = "left";

		/// <summary>
		/// The int options Space, MinWidth and DivPos have no range check, so zero or negative
		/// values are stored as given.
		/// </summary>
		private int _space = 3;

		private int _minwidth = 22;

		/// <summary>
		/// Default 0, the only int option that starts at zero.
		/// </summary>
		private int _divpos = 0;

		/// <summary>
		/// Each nested style field starts as its own new instance, so after construction no
		/// property is null and no two share an object; a setter can still store null, and Clone
		/// would then throw NullReferenceException when it calls Clone on that part.
		/// </summary>
		private DataObjects.PaddingData _padding = new DataObjects.PaddingData();

		/// <summary>
		/// General font of the widget, separate from the per-part fonts below; the constructor
		/// activates it but leaves its colour inactive.
		/// </summary>
		private DataObjects.FontData _font = new DataObjects.FontData();

		/// <summary>
		/// The link group has five parts (font, background, border, shadow, radius) for the normal
		/// state and five more for hover.
		/// </summary>
		private DataObjects.FontData _linkfont = new DataObjects.FontData();

		private DataObjects.BackgroundData _linkbackground = new DataObjects.BackgroundData();

		private DataObjects.BorderData _linkborder = new DataObjects.BorderData();

		private DataObjects.ShadowData _linkshadow = new DataObjects.ShadowData();

		private DataObjects.RadiusData _linkradius = new DataObjects.RadiusData();

		private DataObjects.FontData _linkfonthover = new DataObjects.FontData();

		private DataObjects.BackgroundData _linkbackgroundhover = new DataObjects.BackgroundData();

		private DataObjects.BorderData _linkborderhover = new DataObjects.BorderData();

		private DataObjects.ShadowData _linkshadowhover = new DataObjects.ShadowData();

		private DataObjects.RadiusData _linkradiushover = new DataObjects.RadiusData();

		/// <summary>
		/// Page parts mirror the link group's ten, normal and hover, but the constructor adjusts
		/// none of them.
		/// </summary>
		private DataObjects.FontData _pagefont = new DataObjects.FontData();

		private DataObjects.BackgroundData _pagebackground = new DataObjects.BackgroundData();

		private DataObjects.BorderData _pageborder = new DataObjects.BorderData();

		private DataObjects.ShadowData _pageshadow = new DataObjects.ShadowData();

		private DataObjects.RadiusData _pageradius = new DataObjects.RadiusData();

		private DataObjects.FontData _pagefonthover = new DataObjects.FontData();

		private DataObjects.BackgroundData _pagebackgroundhover = new DataObjects.BackgroundData();

		private DataObjects.BorderData _pageborderhover = new DataObjects.BorderData();

		private DataObjects.ShadowData _pageshadowhover = new DataObjects.ShadowData();

		private DataObjects.RadiusData _pageradiushover = new DataObjects.RadiusData();

		/// <summary>
		/// Navigation parts are the only group with a third, disabled set (the Dis fields), giving
		/// fifteen parts.
		/// </summary>
		private DataObjects.FontData _navifont = new DataObjects.FontData();

		private DataObjects.BackgroundData _navibackground = new DataObjects.BackgroundData();

		private DataObjects.BorderData _naviborder = new DataObjects.BorderData();

		private DataObjects.ShadowData _navishadow = new DataObjects.ShadowData();

		private DataObjects.RadiusData _naviradius = new DataObjects.RadiusData();

		private DataObjects.FontData _navifonthover = new DataObjects.FontData();

		private DataObjects.BackgroundData _navibackgroundhover = new DataObjects.BackgroundData();

		private DataObjects.BorderData _naviborderhover = new DataObjects.BorderData();

		private DataObjects.ShadowData _navishadowhover = new DataObjects.ShadowData();

		private DataObjects.RadiusData _naviradiushover = new DataObjects.RadiusData();

		/// <summary>
		/// Disabled-state parts start from the nested types' own defaults; nothing in the
		/// constructor changes them.
		/// </summary>
		private DataObjects.FontData _navifontdis = new DataObjects.FontData();

		private DataObjects.BackgroundData _navibackgrounddis = new DataObjects.BackgroundData();

		private DataObjects.BorderData _naviborderdis = new DataObjects.BorderData();

		private DataObjects.ShadowData _navishadowdis = new DataObjects.ShadowData();

		private DataObjects.RadiusData _naviradiusdis = new DataObjects.RadiusData();

		/// <summary>
		/// The wrapper group has background, border, shadow, radius and padding, but no font and no
		/// hover or disabled variants.
		/// </summary>
		private DataObjects.BackgroundData _wrapperbackground = new DataObjects.BackgroundData();

		private DataObjects.BorderData _wrapperborder = new DataObjects.BorderData();

		private DataObjects.ShadowData _wrappershadow = new DataObjects.ShadowData();

		private DataObjects.RadiusData _wrapperradius = new DataObjects.RadiusData();

		private DataObjects.PaddingData _wrapperpadding = new DataObjects.PaddingData();

		/// <summary>
		/// The spacer has only a font and no other style part.
		/// </summary>
		private DataObjects.FontData _spacerfont = new DataObjects.FontData();
		
		/// <summary>
		/// Sets defaults on top of the nested objects' own defaults. FillData builds every result
		/// through this constructor, so any part missing from stored data keeps these values.
		/// </summary>
		public PaginationData()
		{
			// Default padding of 4 applied to all sides.
			this.Padding.Active = true;
			this.Padding.type = "all";
			this.Padding.all = 4;
			// Font is active, but its colour is left inactive so the colour is not set by this
			// widget.
			this.Font.ColorActive = false;
			this.Font.Active = true;
			// Links take their text colour from the surrounding element.
			this.LinkFont.Color = "inherit";
			this.LinkBackground.Active = true;
			this.LinkFont.Active = true;
			// A unit of "-" is used for the link font size and line height.
			this.LinkFont.FontSize.Unit = "-";
			this.LinkFont.LineHeight.Unit = "-";
			// Link background is active, but its opacity of 0 leaves it fully transparent by
			// default.
			this.LinkBackground.BackColor.Opacity = 0;
		}
		
		/// <summary>
		/// None of the properties validates, copies or raises events; a getter on a style part
		/// returns the stored object itself, so editing it through the getter changes this instance
		/// directly.
		/// </summary>
		public bool UpdateHtml
		{
			get { return _updatehtml; }
			set { _updatehtml = value; }
		}
		
		public bool ShowIcons
		{
			get { return _showicons; }
			set { _showicons = value; }
		}
		
		public bool ShowSinglePage
		{
			get { return _showsinglepage; }
			set { _showsinglepage = value; }
		}
		
		public bool NaviIsLink
		{
			get { return _naviislink; }
			set { _naviislink = value; }
		}
		
		public bool HideDisabled
		{
			get { return _hidedisabled; }
			set { _hidedisabled = value; }
		}
		
		public bool HideNavi
		{
			get { return _hidenavi; }
			set { _hidenavi = value; }
		}
		
		public bool Wrapper100Percent
		{
			get { return _wrapper100percent; }
			set { _wrapper100percent = value; }
		}
		
		public bool SimpleUseBg
		{
			get { return _simpleusebg; }
			set { _simpleusebg = value; }
		}
		
		public string MobileType
		{
			get { return _mobiletype; }
			set { _mobiletype = value; }
		}
		
		public string SimpleColor
		{
			get { return _simplecolor; }
			set { _simplecolor = value; }
		}
		
		public string Icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		public string BtnActive
		{
			get { return _btnactive; }
			set { _btnactive = value; }
		}
		
		public string BtnLink
		{
			get { return _btnlink; }
			set { _btnlink = value; }
		}
		
		public string BtnMode
		{
			get { return _btnmode; }
			set { _btnmode = value; }
		}
		
		public string BtnBackNext
		{
			get { return _btnbacknext; }
			set { _btnbacknext = value; }
		}

		public string Align
		{
			get { return _align; }
			set { _align = value; }
		}
		
		public int Space
		{
			get { return _space; }
			set { _space = value; }
		}
		
		public int MinWidth
		{
			get { return _minwidth; }
			set { _minwidth = value; }
		}
		
		public int DivPos
		{
			get { return _divpos; }
			set { _divpos = value; }
		}
		
		/// <summary>
		/// Replacing Padding drops the constructor's all-sides value of 4 unless the new object
		/// carries it itself.
		/// </summary>
		public DataObjects.PaddingData Padding
		{
			get { return _padding; }
			set { _padding = value; }
		}
		
		public DataObjects.FontData Font
		{
			get { return _font; }
			set { _font = value; }
		}

		/// <summary>
		/// Assigning a new object here discards the constructor's "inherit" colour and "-" units,
		/// since those were set on the object being replaced.
		/// </summary>
		public DataObjects.FontData LinkFont
		{
			get { return _linkfont; }
			set { _linkfont = value; }
		}

		public DataObjects.BackgroundData LinkBackground
		{
			get { return _linkbackground; }
			set { _linkbackground = value; }
		}

		public DataObjects.BorderData LinkBorder
		{
			get { return _linkborder; }
			set { _linkborder = value; }
		}

		public DataObjects.ShadowData LinkShadow
		{
			get { return _linkshadow; }
			set { _linkshadow = value; }
		}

		public DataObjects.RadiusData LinkRadius
		{
			get { return _linkradius; }
			set { _linkradius = value; }
		}

		/// <summary>
		/// Hover parts get no constructor adjustments, so a link's hover font does not start with
		/// the "inherit" colour the normal LinkFont has.
		/// </summary>
		public DataObjects.FontData LinkFontHover
		{
			get { return _linkfonthover; }
			set { _linkfonthover = value; }
		}

		public DataObjects.BackgroundData LinkBackgroundHover
		{
			get { return _linkbackgroundhover; }
			set { _linkbackgroundhover = value; }
		}

		public DataObjects.BorderData LinkBorderHover
		{
			get { return _linkborderhover; }
			set { _linkborderhover = value; }
		}

		public DataObjects.ShadowData LinkShadowHover
		{
			get { return _linkshadowhover; }
			set { _linkshadowhover = value; }
		}

		public DataObjects.RadiusData LinkRadiusHover
		{
			get { return _linkradiushover; }
			set { _linkradiushover = value; }
		}


		/// <summary>
		/// Page properties are plain pass-throughs like the link ones; FillData fills each from a
		/// key spelled exactly like the property name.
		/// </summary>
		public DataObjects.FontData PageFont
		{
			get { return _pagefont; }
			set { _pagefont = value; }
		}

		public DataObjects.BackgroundData PageBackground
		{
			get { return _pagebackground; }
			set { _pagebackground = value; }
		}

		public DataObjects.BorderData PageBorder
		{
			get { return _pageborder; }
			set { _pageborder = value; }
		}

		public DataObjects.ShadowData PageShadow
		{
			get { return _pageshadow; }
			set { _pageshadow = value; }
		}

		public DataObjects.RadiusData PageRadius
		{
			get { return _pageradius; }
			set { _pageradius = value; }
		}

		public DataObjects.FontData PageFontHover
		{
			get { return _pagefonthover; }
			set { _pagefonthover = value; }
		}

		public DataObjects.BackgroundData PageBackgroundHover
		{
			get { return _pagebackgroundhover; }
			set { _pagebackgroundhover = value; }
		}

		public DataObjects.BorderData PageBorderHover
		{
			get { return _pageborderhover; }
			set { _pageborderhover = value; }
		}

		public DataObjects.ShadowData PageShadowHover
		{
			get { return _pageshadowhover; }
			set { _pageshadowhover = value; }
		}

		public DataObjects.RadiusData PageRadiusHover
		{
			get { return _pageradiushover; }
			set { _pageradiushover = value; }
		}

		/// <summary>
		/// Navigation style in its normal state; the hover and Dis sets below are stored as
		/// separate objects, so changing one leaves the others as they are.
		/// </summary>
		public DataObjects.FontData NaviFont
		{
			get { return _navifont; }
			set { _navifont = value; }
		}

		public DataObjects.BackgroundData NaviBackground
		{
			get { return _navibackground; }
			set { _navibackground = value; }
		}

		public DataObjects.BorderData NaviBorder
		{
			get { return _naviborder; }
			set { _naviborder = value; }
		}

		public DataObjects.ShadowData NaviShadow
		{
			get { return _navishadow; }
			set { _navishadow = value; }
		}

		public DataObjects.RadiusData NaviRadius
		{
			get { return _naviradius; }
			set { _naviradius = value; }
		}

		public DataObjects.FontData NaviFontHover
		{
			get { return _navifonthover; }
			set { _navifonthover = value; }
		}

		public DataObjects.BackgroundData NaviBackgroundHover
		{
			get { return _navibackgroundhover; }
			set { _navibackgroundhover = value; }
		}

		public DataObjects.BorderData NaviBorderHover
		{
			get { return _naviborderhover; }
			set { _naviborderhover = value; }
		}

		public DataObjects.ShadowData NaviShadowHover
		{
			get { return _navishadowhover; }
			set { _navishadowhover = value; }
		}

		public DataObjects.RadiusData NaviRadiusHover
		{
			get { return _naviradiushover; }
			set { _naviradiushover = value; }
		}

		/// <summary>
		/// Disabled-state font for navigation; FillData rebuilds it only when the stored data has a
		/// "NaviFontDis" key.
		/// </summary>
		public DataObjects.FontData NaviFontDis
		{
			get { return _navifontdis; }
			set { _navifontdis = value; }
		}

		public DataObjects.BackgroundData NaviBackgroundDis
		{
			get { return _navibackgrounddis; }
			set { _navibackgrounddis = value; }
		}

		public DataObjects.BorderData NaviBorderDis
		{
			get { return _naviborderdis; }
			set { _naviborderdis = value; }
		}

		public DataObjects.ShadowData NaviShadowDis
		{
			get { return _navishadowdis; }
			set { _navishadowdis = value; }
		}

		public DataObjects.RadiusData NaviRadiusDis
		{
			get { return _naviradiusdis; }
			set { _naviradiusdis = value; }
		}

		/// <summary>
		/// Wrapper style parts; WrapperPadding is a separate PaddingData from Padding and gets none
		/// of Padding's constructor defaults.
		/// </summary>
		public DataObjects.BackgroundData WrapperBackground
		{
			get { return _wrapperbackground; }
			set { _wrapperbackground = value; }
		}

		public DataObjects.BorderData WrapperBorder
		{
			get { return _wrapperborder; }
			set { _wrapperborder = value; }
		}

		public DataObjects.ShadowData WrapperShadow
		{
			get { return _wrappershadow; }
			set { _wrappershadow = value; }
		}

		public DataObjects.RadiusData WrapperRadius
		{
			get { return _wrapperradius; }
			set { _wrapperradius = value; }
		}

		public DataObjects.PaddingData WrapperPadding
		{
			get { return _wrapperpadding; }
			set { _wrapperpadding = value; }
		}

		/// <summary>
		/// SpacerFont is the last of the 43 nested style properties that Clone and FillData each
		/// handle one by one.
		/// </summary>
		public DataObjects.FontData SpacerFont
		{
			get { return _spacerfont; }
			set { _spacerfont = value; }
		}
		
				
		/// <summary>
		/// Returns a copy of this instance. MemberwiseClone copies the scalar fields, and each
		/// nested style object is replaced with its own clone. The copy and the original therefore
		/// share no Font, Border or other object, so changing c.LinkFont.Color leaves this
		/// instance unchanged.
		/// </summary>
		public PaginationData Clone()
		{
			// MemberwiseClone copies every field, so at this point the copy still shares every
			// nested style object with the original; the lines below swap each one for its own
			// clone.
			PaginationData c = (PaginationData)this.MemberwiseClone();
			// Each nested part is replaced through its property setter; the order of these lines
			// does not matter, because each one writes a different property.
			c.Padding = Padding.Clone();
			c.Font = Font.Clone();
			c.LinkFont = LinkFont.Clone();
			c.LinkBackground = LinkBackground.Clone();
			c.LinkBorder = LinkBorder.Clone();
			c.LinkRadius = LinkRadius.Clone();
			c.LinkShadow = LinkShadow.Clone();
			c.LinkFontHover = LinkFontHover.Clone();
			c.LinkBackgroundHover = LinkBackgroundHover.Clone();
			c.LinkBorderHover = LinkBorderHover.Clone();
			c.LinkRadiusHover = LinkRadiusHover.Clone();
			c.LinkShadowHover = LinkShadowHover.Clone();
			c.PageFont = PageFont.Clone();
			c.PageBackground = PageBackground.Clone();
			c.PageBorder = PageBorder.Clone();
			c.PageRadius = PageRadius.Clone();
			c.PageShadow = PageShadow.Clone();
			c.PageFontHover = PageFontHover.Clone();
			c.PageBackgroundHover = PageBackgroundHover.Clone();
			c.PageBorderHover = PageBorderHover.Clone();
			c.PageRadiusHover = PageRadiusHover.Clone();
			c.PageShadowHover = PageShadowHover.Clone();
			c.NaviFont = NaviFont.Clone();
			c.NaviBackground = NaviBackground.Clone();
			c.NaviBorder = NaviBorder.Clone();
			c.NaviRadius = NaviRadius.Clone();
			c.NaviShadow = NaviShadow.Clone();
			c.NaviFontHover = NaviFontHover.Clone();
			c.NaviBackgroundHover = NaviBackgroundHover.Clone();
			c.NaviBorderHover = NaviBorderHover.Clone();
			c.NaviRadiusHover = NaviRadiusHover.Clone();
			c.NaviShadowHover = NaviShadowHover.Clone();
			c.NaviFontDis = NaviFontDis.Clone();
			c.NaviBackgroundDis = NaviBackgroundDis.Clone();
			c.NaviBorderDis = NaviBorderDis.Clone();
			c.NaviRadiusDis = NaviRadiusDis.Clone();
			c.NaviShadowDis = NaviShadowDis.Clone();
			c.WrapperBackground = WrapperBackground.Clone();
			c.WrapperBorder = WrapperBorder.Clone();
			c.WrapperRadius = WrapperRadius.Clone();
			c.WrapperShadow = WrapperShadow.Clone();
			c.WrapperPadding = WrapperPadding.Clone();
			// A nested part added to the class also needs a line here, otherwise the copy and the
			// original keep sharing that object after this method returns.
			c.SpacerFont = SpacerFont.Clone();
			return c;
		}
		
		/// <summary>
		/// Compares two setting sets by their PHP-serialized text instead of field by field. Two
		/// sets count as equal only when every serialized value matches, including the nested style
		/// objects. Props must be a PaginationData, otherwise the cast throws InvalidCastException.
		/// </summary>
		public bool IsEqual(object Props)
		{
			// A null Props passes the cast and leaves c null, so what happens next depends on how
			// the serializer handles null.
			PaginationData c = (PaginationData)Props;
			// Both sides go through the same shared serializer instance, so equality follows
			// exactly what that serializer writes; two instances that hold separate but identical
			// nested objects still compare equal.
			return InternClasses.Instances.PHP_Serializer.Serialize(this) == InternClasses.Instances.PHP_Serializer.Serialize (c);
		}

		/// <summary>
		/// Reads the stored file into a Hashtable and loads it through the Hashtable overload. This
		/// instance is not changed; a new PaginationData is returned.
		/// </summary>
		public PaginationData FillData(string File)
		{
			// Inside this method the parameter named File hides System.IO.File, so the name here
			// always means the path string.
			Hashtable dat = Utilities.Utils.ReadFile (File);
			// Both overloads end in the Hashtable version, so the key rules and defaults described
			// there also apply to file input.
			return this.FillData(dat);
		}
		
		/// <summary>
		/// Builds a new PaginationData from a Hashtable; this instance is not modified. The order
		/// matters. HashtableToObject first copies values onto a default instance. The loop then
		/// rebuilds each nested style object from its own sub-table, replacing whatever the first
		/// step left there.
		/// </summary>
		public PaginationData FillData(Hashtable ht)
		{
			PaginationData c = new PaginationData();
			// The cast assumes HashtableToObject returns a PaginationData; the returned object,
			// not necessarily the one passed in, is the one the loop then changes and the method
			// returns.
			c = (PaginationData)Utilities.Utils.HashtableToObject(ht, c);
			// Keys are matched exactly and case-sensitively. Keys not listed here are left to
			// HashtableToObject alone, and a part whose key is absent keeps its constructor
			// default.
			foreach (string key in ht.Keys)
			{
				// foreach casts every key to string, so a key of another type throws
				// InvalidCastException; Hashtable keys are unique, so each branch runs at most
				// once and the enumeration order cannot change the result.
				if (key == "Padding")
				{
					// Each part is rebuilt from a fresh nested object rather than from c's current
					// one, so the constructor's adjustments are lost for any part present in the
					// data; for example, a stored "Padding" sub-table without "all" does not get
					// the default of 4.
					DataObjects.PaddingData Props = new DataObjects.PaddingData();
					// The value under each style key must itself be a Hashtable, otherwise the
					// cast throws InvalidCastException.
					Props = Props.FillData((Hashtable)ht[key]);
					// Each rebuilt part is cloned before assignment, so the result does not hold
					// the object returned by the nested FillData.
					c.Padding = Props.Clone();
				}
				
				// WrapperPadding gets the same treatment as Padding but has no constructor
				// defaults of its own to lose.
				if (key == "WrapperPadding")
				{
					DataObjects.PaddingData Props = new DataObjects.PaddingData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.WrapperPadding = Props.Clone();
				}
				
				// SpacerFont is rebuilt only when its key exists; otherwise it keeps whatever the
				// generic copy left on it.
				if (key == "SpacerFont")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.SpacerFont = Props.Clone();
				}
				
				if (key == "Font")
				{
					// When "Font" is present, the constructor's inactive colour flag is not a base
					// here; the flag comes only from the nested FontData defaults and the
					// sub-table.
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.Font = Props.Clone();
				}
				
				if (key == "LinkFont")
				{
					// A stored LinkFont replaces the constructor's "inherit" colour and "-" size
					// and line-height units, unless its sub-table brings them back.
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkFont = Props.Clone();
				}

				// Each nested type has its own FillData that takes a Hashtable; which keys it
				// reads is decided by that type.
				if (key == "LinkBorder")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkBorder = Props.Clone();
				}

				if (key == "LinkShadow")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkShadow = Props.Clone();
				}

				if (key == "LinkBackground")
				{
					// A stored LinkBackground starts from a new BackgroundData, so the
					// constructor's opacity of 0 and active flag are not kept unless the sub-table
					// holds them.
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkBackground = Props.Clone();
				}

				if (key == "LinkRadius")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkRadius = Props.Clone();
				}

				// Hover branches mirror the normal ones: a new object of the matching type, filled
				// from the sub-table and then cloned.
				if (key == "LinkFontHover")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkFontHover = Props.Clone();
				}

				if (key == "LinkBorderHover")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkBorderHover = Props.Clone();
				}

				if (key == "LinkShadowHover")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkShadowHover = Props.Clone();
				}

				if (key == "LinkBackgroundHover")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkBackgroundHover = Props.Clone();
				}

				if (key == "LinkRadiusHover")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.LinkRadiusHover = Props.Clone();
				}
				
				// Page branches have no constructor defaults to override, so a missing key and a
				// key holding an empty sub-table can give different results only through the
				// nested FillData.
				if (key == "PageFont")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageFont = Props.Clone();
				}

				if (key == "PageBackground")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageBackground = Props.Clone();
				}

				if (key == "PageShadow")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageShadow = Props.Clone();
				}

				if (key == "PageBorder")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageBorder = Props.Clone();
				}

				if (key == "PageRadius")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageRadius = Props.Clone();
				}

				if (key == "PageFontHover")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageFontHover = Props.Clone();
				}

				if (key == "PageBackgroundHover")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageBackgroundHover = Props.Clone();
				}

				if (key == "PageShadowHover")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageShadowHover = Props.Clone();
				}

				if (key == "PageBorderHover")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageBorderHover = Props.Clone();
				}

				if (key == "PageRadiusHover")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.PageRadiusHover = Props.Clone();
				}
				
				// Navigation branches cover normal, hover and Dis parts; each of the fifteen has
				// its own key.
				if (key == "NaviFont")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviFont = Props.Clone();
				}

				if (key == "NaviBorder")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviBorder = Props.Clone();
				}

				if (key == "NaviShadow")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviShadow = Props.Clone();
				}

				if (key == "NaviBackground")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviBackground = Props.Clone();
				}

				if (key == "NaviRadius")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviRadius = Props.Clone();
				}

				if (key == "NaviFontHover")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviFontHover = Props.Clone();
				}

				if (key == "NaviBorderHover")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviBorderHover = Props.Clone();
				}

				if (key == "NaviShadowHover")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviShadowHover = Props.Clone();
				}

				if (key == "NaviBackgroundHover")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviBackgroundHover = Props.Clone();
				}

				if (key == "NaviRadiusHover")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviRadiusHover = Props.Clone();
				}

				// Disabled parts load the same way; HideDisabled is a scalar flag and is set only
				// by the generic copy, not here.
				if (key == "NaviFontDis")
				{
					DataObjects.FontData Props = new DataObjects.FontData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviFontDis = Props.Clone();
				}

				if (key == "NaviBorderDis")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviBorderDis = Props.Clone();
				}

				if (key == "NaviShadowDis")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviShadowDis = Props.Clone();
				}

				if (key == "NaviBackgroundDis")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviBackgroundDis = Props.Clone();
				}

				if (key == "NaviRadiusDis")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.NaviRadiusDis = Props.Clone();
				}
				
				// Wrapper branches cover four parts here; WrapperPadding was handled near the top
				// of the loop.
				if (key == "WrapperBorder")
				{
					DataObjects.BorderData Props = new DataObjects.BorderData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.WrapperBorder = Props.Clone();
				}

				if (key == "WrapperShadow")
				{
					DataObjects.ShadowData Props = new DataObjects.ShadowData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.WrapperShadow = Props.Clone();
				}

				if (key == "WrapperBackground")
				{
					DataObjects.BackgroundData Props = new DataObjects.BackgroundData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.WrapperBackground = Props.Clone();
				}

				if (key == "WrapperRadius")
				{
					DataObjects.RadiusData Props = new DataObjects.RadiusData();
					Props = Props.FillData((Hashtable)ht[key]);
					c.WrapperRadius = Props.Clone();
				}
			}
			// c may still hold nested objects from the generic copy for parts whose keys were
			// missing; every part whose key was present has been replaced by a clone.
			return c;
		}
	}
}
