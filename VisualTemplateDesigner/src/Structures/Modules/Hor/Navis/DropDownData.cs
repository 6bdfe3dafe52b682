/*
 * Holds the editable settings of a drop-down menu: flat values (flags, sizes, alignment strings)
 * plus nested style objects for the panel, its items, hovered items, groups and the divider, and a
 * SuperfishAnimation of animation options. Data enters through FillData: the string overload reads
 * a file into a Hashtable, and the Hashtable overload maps the flat values onto a new object and
 * then rebuilds each nested section from its own sub-hashtable. Clone gives an independent copy by
 * cloning every nested object after a memberwise copy. Neither FillData overload reads the
 * instance it is called on; each returns a new object.
 */
using System;
using System.Collections;
using VisualTemplateDesigner.ParaEditors;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.GlobalDialogs;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Modules.Hor.Navis
{
	/// <summary>
	/// Four plain options with no nested objects; DropDownData holds one as AnimationData, copies
	/// it in its Clone and rebuilds it from the "AnimationData" sub-hashtable.
	/// </summary>
	public class SuperfishAnimation
	{
		public SuperfishAnimation ()
		{
			
		}
		/// <summary>
		/// Defaults are Opacity true, Height false, Width false and Speed "fast"; FillData starts
		/// from these, so a key missing from the hashtable keeps them.
		/// </summary>
		private bool _opacity = true;
		public bool Opacity
		{
			get {return _opacity;}
			set{_opacity = value;}
		}
		private bool _height = false;
		public bool Height
		{
			get {return _height;}
			set{_height = value;}
		}
		private bool _width = false;
		public bool Width
		{
			get {return _width;}
			set{_width = value;}
		}
		
		private string _speed = "fast";
		public string Speed
		{
			get {return _speed;}
			set{_speed = value;}
		}
		/// <summary>
		/// All fields are bools or a string, so a shallow copy shares no mutable state.
		/// </summary>
		public  SuperfishAnimation Clone()
		{
			// of course it's not contain arrays or litst and so it is very easy to make clones.
			return (SuperfishAnimation)MemberwiseClone();
    
		}
		/// <summary>
		/// Builds a fresh object and never reads this instance, so the result depends only on ht.
		/// </summary>
		public SuperfishAnimation FillData(Hashtable ht)
		{
			// it is just like as on cloning, mapping data from a hashtable which comes as input
			SuperfishAnimation tx = new SuperfishAnimation();
			tx =(SuperfishAnimation)Utilities.Utils.HashtableToObject(ht,tx);
			return tx;
		}
	}
	
	/// <summary>
	/// Style settings for a drop-down menu: panel, item, hover and group styles, divider and
	/// animation.
	/// </summary>
	public class DropDownData
	{
		/// <summary>
		/// The ints, bools and strings in this block are copied by value in MemberwiseClone, so
		/// Clone needs no extra step for them.
		/// </summary>
		private bool _init=false;
		private bool _arrowrotate45 = false;
		private bool _animation = false;
		private SuperfishAnimation _animationdata = new SuperfishAnimation();
		
		private FooterHrData _divider = new FooterHrData();
		private int _dividermargin = 10;
		private BorderData _dividerborder = new BorderData();

		/// <summary>
		/// Defaults of the plain numbers: ItemLeft 10, Width 150, Index 0, DropdownArrowSize 14,
		/// DividerMargin 10.
		/// </summary>
		private int _itemleft  = 10;
		private int _width  = 150;
		private int _index = 0;
		private string _dropdownarrow = "caret";
		private int _dropdownarrowsize = 14;
		private string _groupalign = "left";

		/// <summary>
		/// Each reference-typed field starts as its own new instance, so no two properties share an
		/// object; Clone keeps that by cloning each one.
		/// </summary>
		private BackgroundData _background = new BackgroundData();
		private BorderData _border = new BorderData();
		private RadiusData _radius = new RadiusData();
		private ShadowData _shadow = new ShadowData();
		private FontData _cloneFont= new FontData();
		private FontData _itemFont = new FontData();
		private FontData _itemFonthover = new FontData();
		private ColorData _itembordercolorhover = new ColorData();
		private BackgroundData  _itembackgroundhover = new BackgroundData();
		private BorderData  _itemborderhover = new BorderData();
		private RadiusData  _itemradiushover = new RadiusData();
		private ShadowData  _itemshadowhover = new ShadowData();
		private FontData _groupFont = new FontData();
		private BackgroundData _groupbackground = new BackgroundData();
		private BorderData _groupborder = new BorderData();
		private RadiusData _groupradius = new RadiusData();
		private ShadowData _groupshadow = new ShadowData();
		/// <summary>
		/// Group padding defaults are 2 horizontal and 0 on top, with no range check in the
		/// setters.
		/// </summary>
		private int _grouphorpadding = 2;
		private int _grouptoppadding = 0;
		/// <summary>
		/// Defaults differ from a bare BackgroundData and ColorData: the panel background is active
		/// and black, and the item hover border colour is white.
		/// </summary>
		public DropDownData ()
		{
			// These run for every new DropDownData, including the one FillData creates, so they
			// are the fallback when the hashtable has no Background or ItemBorderColorHover
			// section.
			Background.BackColor.Color="#000000";Background.Active=true;
			ItemBorderColorHover.Color ="#ffffff";
		}
		
		/// <summary>
		/// MemberwiseClone copies value fields and shares every nested object, so each
		/// reference-typed property must be replaced by its own Clone. A new nested property left
		/// out here would stay shared between the copies.
		/// </summary>
		public  DropDownData Clone()
		{
			DropDownData oo = (DropDownData)MemberwiseClone();
			// Deep clone on objects
			oo.Background = Background.Clone();
			oo.Border = Border.Clone();
			oo.Shadow = Shadow.Clone();
			oo.Radius = Radius.Clone();
			oo.AnimationData = AnimationData.Clone();
			oo.ItemFont = ItemFont.Clone();
			oo.ItemFontHover = ItemFontHover.Clone();
			oo.ItemRadiusHover = ItemRadiusHover.Clone();
			oo.ItemShadowHover = ItemShadowHover.Clone();
			oo.ItemBorderHover = ItemBorderHover.Clone();
			oo.ItemBackgroundHover = ItemBackgroundHover.Clone();
			oo.GroupRadius = GroupRadius.Clone();
			oo.GroupShadow = GroupShadow.Clone();
			oo.GroupBorder = GroupBorder.Clone();
			oo.GroupBackground = GroupBackground.Clone();
			oo.GroupFont = GroupFont.Clone();
			oo.DividerBorder = DividerBorder.Clone();
			oo.ItemBorderColorHover = ItemBorderColorHover.Clone();
			oo.Divider = Divider.Clone();
			oo.CloneFont =CloneFont.Clone();
			return oo;
		}
		
		/// <summary>
		/// Works only on a new object built from ht, so it can be called on any DropDownData
		/// instance without changing it.
		/// </summary>
		public DropDownData FillData(Hashtable ht)
		{
			DropDownData tx = new DropDownData();
			// The flat mapping cannot build nested objects, so every nested section is rebuilt
			// from its sub-hashtable below. A key that is missing keeps the constructor default.
			tx = (DropDownData)Utilities.Utils.HashtableToObject(ht,tx);
			// Each key is cast to string by the foreach, so a non-string key throws; names are
			// matched exactly and case-sensitively, and keys matching no section are skipped here.
			foreach(string key in ht.Keys)
			{
				if(key == "Divider")
				{
					FooterHrData oo = new FooterHrData();
					// Each nested value must be a Hashtable, otherwise the cast throws.
					oo = oo.FillData((Hashtable)ht[key]);
					// tx keeps a clone of the section built from the sub-hashtable, not the object
					// FillData returned.
					tx.Divider = oo.Clone();
				}
				if(key == "Background")
				{
			
					BackgroundData oo = new BackgroundData();
					oo = oo.FillData((Hashtable)ht[key]);
					// The section starts from a bare BackgroundData, not the constructor's active
					// black background, so a Background sub-hashtable must set those values itself
					// or they are lost.
					tx.Background = oo.Clone();
				}
				if(key == "Radius")
				{
					RadiusData oo = new RadiusData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.Radius = oo.Clone();
				}
				if(key == "Border")
				{
					BorderData oo = new BorderData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.Border = oo.Clone();
				}
				// Border and DividerBorder share a type but have separate keys, so each gets its
				// own instance and neither overwrites the other.
				if(key == "DividerBorder")
				{
					BorderData oo = new BorderData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.DividerBorder = oo.Clone();
				}
				if(key == "Shadow")
				{
					ShadowData oo = new ShadowData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.Shadow = oo.Clone();
				}
				// Built through SuperfishAnimation.FillData, so options missing from the
				// sub-hashtable fall back to Opacity true and Speed "fast".
				if(key == "AnimationData")
				{
					SuperfishAnimation oo = new SuperfishAnimation();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.AnimationData= oo.Clone();
				}
				if(key == "ItemFont")
				{
					FontData oo = new FontData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.ItemFont= oo.Clone();
				}
				if(key == "ItemFontHover")
				{
					FontData oo = new FontData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.ItemFontHover= oo.Clone();
				}
				// CloneFont is rebuilt like the item and group fonts and is also deep-copied in
				// Clone.
				if(key == "CloneFont")
				{
					FontData oo = new FontData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.CloneFont= oo.Clone();
				}
				if(key == "ItemBackgroundHover")
				{
					
					BackgroundData oo = new BackgroundData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.ItemBackgroundHover= oo.Clone();
				}
				if(key == "ItemBorderHover")
				{
					BorderData oo = new BorderData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.ItemBorderHover= oo.Clone();
				}
				if(key == "ItemRadiusHover")
				{
					RadiusData oo = new RadiusData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.ItemRadiusHover= oo.Clone();
				}
				if(key == "ItemShadowHover")
				{
					ShadowData oo = new ShadowData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.ItemShadowHover= oo.Clone();
				}
				if(key == "GroupFont")
				{
					FontData oo = new FontData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.GroupFont= oo.Clone();
				}
				if(key == "GroupBackground")
				{
					BackgroundData oo = new BackgroundData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.GroupBackground= oo.Clone();
				}
				if(key == "GroupBorder")
				{
					BorderData oo = new BorderData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.GroupBorder= oo.Clone();
				}
				if(key == "GroupRadius")
				{
					RadiusData oo = new RadiusData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.GroupRadius= oo.Clone();
				}
				if(key == "GroupShadow")
				{
					ShadowData oo = new ShadowData();
					oo = oo.FillData((Hashtable)ht[key]);
					tx.GroupShadow= oo.Clone();
				}
				// colors
				if(key == "ItemBorderColorHover")
				{
					// Starts from a bare ColorData, so when this key is present the constructor's
					// white default is replaced and any colour value the sub-hashtable lacks keeps
					// the bare ColorData default.
					ColorData oo = new ColorData();
					// ColorData is filled by the generic mapper, because no FillData on ColorData
					// is used here.
					oo = (ColorData)Utilities.Utils.HashtableToObject((Hashtable)ht[key],oo);
					tx.ItemBorderColorHover= oo.Clone();
				}
			}
			
			// With no nested keys in ht, the loop changes nothing and tx holds only the flat
			// mapping over constructor defaults.
			return tx;
		}
		
		/// <summary>
		/// Reads a settings file into a hashtable, then builds the object through the hashtable
		/// overload.
		/// </summary>
		public DropDownData FillData(string File)
		{
			// Whatever ReadFile returns goes unchanged to the Hashtable overload, so nested
			// sections in the file must come back as sub-hashtables for the casts there to
			// succeed.
			Hashtable ht = Utilities.Utils.ReadFile(File);
			return FillData(ht);
		}
		
		
		/// <summary>
		/// Setters of the nested properties store the given reference, so the caller and this
		/// object then share it; a null nested property makes Clone throw when it calls Clone on
		/// that value.
		/// </summary>
		public FooterHrData Divider
		{
			get {return _divider;}
			set {_divider = value;}
		}
		
		public int DividerMargin
		{
			get {return _dividermargin;}
			set {_dividermargin = value;}
		}
		
		public BorderData DividerBorder
		{
			get {return _dividerborder;}
			set {_dividerborder = value;}
		}

		
		/// <summary>
		/// Only stored and copied; nothing in this class reads it.
		/// </summary>
		public bool Init
		{
			get {return _init;}
			set {_init = value;}
		}
		
		public bool ArrowRotate45
		{
			get {return _arrowrotate45;}
			set {_arrowrotate45 = value;}
		}
		public bool Animation
		{
			get {return _animation;}
			set {_animation= value;}
		}

		/// <summary>
		/// Replacing AnimationData is the only way to swap the whole option set; editing through
		/// the getter changes the instance this object holds.
		/// </summary>
		public SuperfishAnimation AnimationData
		{
			get {return _animationdata;}
			set {_animationdata= value;}
		}

		public int ItemLeft
		{
			get {return _itemleft;}
			set {_itemleft= value;}
		}


		public int Width
		{
			get {return _width;}
			set {_width= value;}
		}

		public int Index
		{
			get {return _index;}
			set {_index= value;}
		}
		
		/// <summary>
		/// Any string is accepted; the default is "caret" and FillData overwrites it only when the
		/// hashtable carries a matching key.
		/// </summary>
		public string DropdownArrow
		{
			get {return _dropdownarrow;}
			set {_dropdownarrow= value;}
		}
		
		public int DropdownArrowSize
		{
			get {return _dropdownarrowsize;}
			set {_dropdownarrowsize= value;}
		}
		
		public string GroupAlign
		{
			get {return _groupalign;}
			set {_groupalign= value;}
		}
		
		public BackgroundData Background
		{
			get {return _background;}
			set {_background= value;}
		}
		
		public BorderData Border
		{
			get {return _border;}
			set {_border= value;}
		}
		
		public RadiusData Radius
		{
			get {return _radius;}
			set {_radius= value;}
		}

		public ShadowData Shadow
		{
			get {return _shadow;}
			set {_shadow= value;}
		}

		public FontData CloneFont
		{
			get {return _cloneFont;}
			set {_cloneFont= value;}
		}
		
		
		public FontData ItemFont
		{
			get {return _itemFont;}
			set {_itemFont= value;}
		}
		public FontData ItemFontHover
		{
			get {return _itemFonthover;}
			set {_itemFonthover= value;}
		}
		/// <summary>
		/// The only ColorData property; it is filled by the generic mapper instead of a FillData
		/// call, and the constructor sets its Color to "#ffffff".
		/// </summary>
		public ColorData ItemBorderColorHover
		{
			get {return _itembordercolorhover;}
			set {_itembordercolorhover= value;}
		}
		
		public BackgroundData ItemBackgroundHover
		{
			get {return _itembackgroundhover;}
			set {_itembackgroundhover= value;}
		}
		
		public BorderData ItemBorderHover
		{
			get {return _itemborderhover;}
			set {_itemborderhover= value;}
		}
		
		public RadiusData ItemRadiusHover
		{
			get {return _itemradiushover;}
			set {_itemradiushover= value;}
		}
		
		public ShadowData ItemShadowHover
		{
			get {return _itemshadowhover;}
			set {_itemshadowhover= value;}
		}
		
		
		
		public FontData GroupFont
		{
			get {return _groupFont;}
			set {_groupFont= value;}
		}
		
		public BackgroundData GroupBackground
		{
			get {return _groupbackground;}
			set {_groupbackground= value;}
		}
		
		public BorderData GroupBorder
		{
			get {return _groupborder;}
			set {_groupborder= value;}
		}
		
		public RadiusData GroupRadius
		{
			get {return _groupradius;}
			set {_groupradius= value;}
		}

		public ShadowData GroupShadow
		{
			get {return _groupshadow;}
			set {_groupshadow= value;}
		}

		/// <summary>
		/// GroupHorPadding and GroupTopPadding are plain ints, copied by value in Clone and set by
		/// the flat mapping in FillData.
		/// </summary>
		public int GroupHorPadding
		{
			get {return _grouphorpadding;}
			set {_grouphorpadding= value;}
		}

		public int GroupTopPadding
		{
			get {return _grouptoppadding;}
			set {_grouptoppadding= value;}
		}
	}
}
