/*
 * Holds the style settings the designer keeps for colours, shadows, font sizes, fonts and
 * backgrounds. They are plain serializable classes whose defaults come from field initializers.
 * Settings are read back from nested Hashtables: each FillData builds a fresh object and lets
 * Utils.HashtableToObject fill it from the table. It then rebuilds each nested member whose key is
 * present, through that member's own FillData or through HashtableToObject. Clone makes a
 * MemberwiseClone copy and then replaces every nested object with its own clone, so the copy
 * shares no nested object. Where IsEqual exists, it compares two objects by the text
 * PHP_Serializer.Serialize produces for each.
 */
using System;
using System.Collections;
using Utilities;

namespace DataObjects
{
	// ********************************************************************
    // ColorData
	// ********************************************************************
	
	[Serializable]
	public class ColorData
	{		
		/// <summary>
		/// The colour is kept as text and defaults to black in #rrggbb form.
		/// </summary>
		private string _color = "#000000";
		public string Color
		{
			get { return _color; }
			set { _color = value; }
		} 
		
		/// <summary>
		/// Opacity starts at 100, and the setter takes any int, so this class enforces no range.
		/// </summary>
		private int _opacity = 100;
		public int Opacity
		{
			get { return _opacity; }
			set { _opacity = value; }
		}

		/// <summary>
		/// A plain ColorData starts with AllowTransparent false; the shadow classes switch it to
		/// true on the ColorData their field initializers create.
		/// </summary>
		private bool _allowtransparent = false;
		public bool AllowTransparent
		{
			get { return _allowtransparent; }
			set { _allowtransparent = value; }
		}
		
		/// <summary>
		/// Every field is a string, int or bool, so MemberwiseClone alone gives a copy that changes
		/// independently of the original.
		/// </summary>
		public ColorData Clone()
    	{
    	return (ColorData) this.MemberwiseClone();
    	}
 
	} //ColorData
	
	// ********************************************************************
    // TextShadowData
	// ********************************************************************
	
	[Serializable]
	public class TextShadowData
	{
		/// <summary>
		/// Field initializers run before this body, so _shadowcolor already holds its ColorData
		/// when AllowTransparent is switched on here.
		/// </summary>
		public TextShadowData()
		{
			ShadowColor.AllowTransparent = true;
		}
		
		private string _tsactive = "-";
		public string TsActive
		{
			get { return _tsactive; }
			set { _tsactive = value; }
		} 
		
		private ColorData _shadowcolor = new ColorData();
		public ColorData ShadowColor
		{
			get { return _shadowcolor; }
			set { _shadowcolor = value; }
		} 
				
		private int _posx = 0;
		public int PosX
		{
			get { return _posx; }
			set { _posx = value; }
		}
		private int _posy = 0;
		public int PosY
		{
			get { return _posy; }
			set { _posy = value; }
		}
		/// <summary>
		/// Blur defaults to 2 here, while ShadowData starts at 3.
		/// </summary>
		private int _blur = 2;
		public int Blur
		{
			get { return _blur; }
			set { _blur = value; }
		}

		/// <summary>
		/// Reads none of this instance's state; it returns a new TextShadowData, and callers create
		/// a throwaway instance only to call it. The flat values come from HashtableToObject, whose
		/// result is cast back and replaces tmp. The loop then handles the nested ShadowColor
		/// table.
		/// </summary>
		public TextShadowData FillData(Hashtable ht)
        {   
        	TextShadowData tmp = new TextShadowData();
        	tmp = (TextShadowData) Utils.HashtableToObject(ht, tmp);
        	
        	// A Hashtable holds each key once, so ShadowColor is rebuilt at most once and key
        	// order does not matter. Because the loop runs after the flat fill, a present
        	// ShadowColor table always decides the colour. A value under that key that is not a
        	// Hashtable makes the cast throw InvalidCastException.
        	foreach (string k in ht.Keys)
    		{
        		if (k == "ShadowColor") {
        			// This ColorData comes from the plain constructor, so its AllowTransparent
        			// starts at false rather than the true the TextShadowData constructor set. Its
        			// final value depends on what HashtableToObject takes from the nested table.
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.ShadowColor = props.Clone();
        		}
         	} //foreach ht
        	
       		return tmp;
        }  
        
        /// <summary>
        /// MemberwiseClone copies the ints and strings, and ShadowColor is cloned separately, so
        /// changing the copy's colour leaves the original's alone.
        /// </summary>
        public TextShadowData Clone()
    	{
    	TextShadowData data = (TextShadowData) this.MemberwiseClone();
    	data.ShadowColor = this.ShadowColor.Clone();
    	return data;
    	}
        
        /// <summary>
        /// Two text shadows count as equal when PHP_Serializer turns both into the same text.
        /// Passing an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public bool IsEqual(object data)
        {

		TextShadowData temp = (TextShadowData) data;
		return (VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) == VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(temp));
		}
		
	} //TextShadowData
	
	// ********************************************************************
    // ShadowData
	// ********************************************************************
	
	[Serializable]
	public class ShadowData
	{
		/// <summary>
		/// As in TextShadowData, the ColorData made by the field initializer is marked
		/// AllowTransparent before the constructor returns.
		/// </summary>
		public ShadowData()
		{
			ShadowColor.AllowTransparent = true;
		}
		
		private bool _active = false;
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		} 
		
		private ColorData _shadowcolor = new ColorData();
		public ColorData ShadowColor
		{
			get { return _shadowcolor; }
			set { _shadowcolor = value; }
		} 
				
		private int _posx = 0;
		public int PosX
		{
			get { return _posx; }
			set { _posx = value; }
		}
		private int _posy = 0;
		public int PosY
		{
			get { return _posy; }
			set { _posy = value; }
		}
		private int _blur = 3;
		public int Blur
		{
			get { return _blur; }
			set { _blur = value; }
		}
		private string _inset = "";
		public string Inset
		{
			get { return _inset; }
			set { _inset = value; }
		}
		private int _spread = 0;
		public int Spread
		{
			get { return _spread; }
			set { _spread = value; }
		}

		private string _editmode = "edit";
		public string EditMode
		{
			get { return _editmode; }
			set { _editmode = value; }
		}
		
		private string _help = "";
		public string Help
		{
			get { return _help; }
			set { _help = value; }
		}
		
		/// <summary>
		/// Follows the same flow as TextShadowData.FillData: a new object, the flat fill, then the
		/// ShadowColor table if its key is present. The ColorData built here is a fresh local
		/// object and is assigned without a Clone. As there, its AllowTransparent starts at false
		/// and is only changed by what the nested table supplies.
		/// </summary>
		public ShadowData FillData(Hashtable ht)
        {   
        	ShadowData tmp = new ShadowData();
        	tmp = (ShadowData) Utils.HashtableToObject(ht, tmp);
        	
        	foreach (string k in ht.Keys)
    		{
        		if (k == "ShadowColor") {
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.ShadowColor = props;
        		}
         	} //foreach ht
        	
       		return tmp;
        }  
        
        /// <summary>
        /// ShadowColor is the only member that is neither a value type nor a string, so it is the
        /// only one cloned on its own.
        /// </summary>
        public ShadowData Clone()
    	{
    	ShadowData data = (ShadowData) this.MemberwiseClone();
    	data.ShadowColor = this.ShadowColor.Clone();
    	return data;
    	}
        
        /// <summary>
        /// Uses the same serialized-text comparison as TextShadowData.IsEqual; a non-ShadowData
        /// argument throws InvalidCastException at the cast.
        /// </summary>
        public bool IsEqual(object data)
        {

		ShadowData temp = (ShadowData) data;
		return (VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) == VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(temp));
		}
		
	} //ShadowData
	
	// ********************************************************************
    // FontSizeData
	// ********************************************************************
	
	[Serializable]
	public class FontSizeData
	{
		/// <summary>
		/// Unit defaults to px, and each unit has its own size field. Setting Unit therefore leaves
		/// the stored sizes for the other units untouched, and SizePx starts at 13 while the other
		/// three start at 100.
		/// </summary>
		private string _unit = "px";
		public string Unit
		{
			get { return _unit; }
			set { _unit = value; }
		}
		
		private int _sizepx = 13;
		public int SizePx
		{
			get { return _sizepx; }
			set { _sizepx = value; }
		}
		private int _sizeem = 100;
		public int SizeEm
		{
			get { return _sizeem; }
			set { _sizeem = value; }
		}
		private int _sizevw = 100;
		public int SizeVw
		{
			get { return _sizevw; }
			set { _sizevw = value; }
		}
		private int _sizepercent = 100;
		public int SizePercent
		{
			get { return _sizepercent; }
			set { _sizepercent = value; }
		}
		
		public bool IsEqual(object Props)
        {
        	FontSizeData props = (FontSizeData) Props;
			return (VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) == VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(props));
        }
                			
		/// <summary>
		/// Only ints and a string, so MemberwiseClone yields an independent copy.
		/// </summary>
		public FontSizeData Clone()
    	{
    	return (FontSizeData) this.MemberwiseClone();
    	}
 
	} //FontSizeData

    // ********************************************************************
    // FontData
	// ********************************************************************
	
	[Serializable]
	public class FontData
	{
		/// <summary>
		/// Field initializers, _textshadow included, run before this body, so _textshadow is never
		/// null here. The TextShadowData constructor has already marked its colour
		/// AllowTransparent, and this line sets the same flag again.
		/// </summary>
		public FontData()
		{
			_textshadow.ShadowColor.AllowTransparent = true;
		}
		
		private int _tindex = 0;
		public int tIndex
		{
			get { return _tindex; }
			set { _tindex = value; }
		} 
		
		private string _colortextdeco = "#000000";
		public string ColorTextDeco
		{
			get { return _colortextdeco; }
			set { _colortextdeco = value; }
		} 
		private bool _colortextdecoactive = false;
		public bool ColorTextDecoActive
		{
			get { return _colortextdecoactive; }
			set { _colortextdecoactive = value; }
		}
		private string _textdecostyle = "-";
		public string TextDecoStyle
		{
			get { return _textdecostyle; }
			set { _textdecostyle = value; }
		}
		
		private string _color = "#000000";
		public string Color
		{
			get { return _color; }
			set { _color = value; }
		} 
		
		private string _colorsave = "#000000";
		public string ColorSave
		{
			get { return _colorsave; }
			set { _colorsave = value; }
		}
		
		private bool _coloractive = true;
		public bool ColorActive
		{
			get { return _coloractive; }
			set { _coloractive = value; }
		}
		private bool _colorinheritactive = false;
		public bool ColorInheritActive
		{
			get { return _colorinheritactive; }
			set { _colorinheritactive = value; }
		}
		
		private bool _active = false;
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		}
		
		private string _fontfamily = "-";
		public string FontFamily
		{
			get { return _fontfamily; }
			set { _fontfamily = value; }
		}
		private string _textdecoration = "-";
		public string TextDecoration
		{
			get { return _textdecoration; }
			set { _textdecoration = value; }
		}
		private string _fontstyle = "-";
		public string FontStyle
		{
			get { return _fontstyle; }
			set { _fontstyle = value; }
		}
		private string _fontvariant = "-";
		public string FontVariant
		{
			get { return _fontvariant; }
			set { _fontvariant = value; }
		}
		private string _texttransform = "-";
		public string TextTransform
		{
			get { return _texttransform; }
			set { _texttransform = value; }
		}
		private string _fontweight = "-";
		public string FontWeight
		{
			get { return _fontweight; }
			set { _fontweight = value; }
		}
		private int _letterspacing = 0;
		public int LetterSpacing
		{
			get { return _letterspacing; }
			set { _letterspacing = value; }
		}
				
		/// <summary>
		/// FontSize and LineHeight each get their own FontSizeData. Both start at the same sizes
		/// and can change independently.
		/// </summary>
		private FontSizeData _fontsize = new FontSizeData();
		public FontSizeData FontSize
		{
			get { return _fontsize; }
			set { _fontsize = value; }
		} 
		
		private FontSizeData _lineheight = new FontSizeData();
		public FontSizeData LineHeight
		{
			get { return _lineheight; }
			set { _lineheight = value; }
		}
		
		private TextShadowData _textshadow = new TextShadowData();
		public TextShadowData TextShadow
		{
			get { return _textshadow; }
			set { _textshadow = value; }
		}

		/// <summary>
		/// Compares by the serialized text, as the other IsEqual methods here do; a non-FontData
		/// argument throws InvalidCastException.
		/// </summary>
		public bool IsEqual(object data)
        {
			FontData temp = (FontData) data;
			return (VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) == VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(temp));
		}
		
		/// <summary>
		/// The three nested members are cloned one by one. Every other field is a string, int or
		/// bool and is copied by MemberwiseClone.
		/// </summary>
		public FontData Clone()
    	{
    	FontData data = (FontData) this.MemberwiseClone();
    	data.TextShadow = this.TextShadow.Clone();
    	data.FontSize = this.FontSize.Clone();
    	data.LineHeight = this.LineHeight.Clone();
    	return data;
    	}

        /// <summary>
        /// Builds a new FontData and leaves this one unchanged. The FontSize and LineHeight tables
        /// go straight through HashtableToObject. TextShadow goes through TextShadowData.FillData,
        /// so its nested ShadowColor table is read as well. Nested members without a key keep what
        /// the flat fill left, and a non-Hashtable value under one of the three keys makes its cast
        /// throw.
        /// </summary>
        public FontData FillData(Hashtable ht)
        {   
        	FontData tmp = new FontData();
        	tmp = (FontData) Utils.HashtableToObject(ht, tmp);
        	
        	foreach (string k in ht.Keys)
    		{
        		if (k == "FontSize") {
        			FontSizeData props = new FontSizeData();
        			props = (FontSizeData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.FontSize = props;
        		}
        		if (k == "LineHeight") {
        			FontSizeData props = new FontSizeData();
        			props = (FontSizeData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.LineHeight = props;
        		}
        		if (k == "TextShadow") {
        			TextShadowData props = new TextShadowData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.TextShadow = props.Clone();
        		}
         	} //foreach ht
        	
       		return tmp;
        }  
		
	} //FontData
	
	// ********************************************************************
    // BackgroundProperties
	// ********************************************************************
	
	[Serializable]
	public class BackgroundProperties
	{
		/// <summary>
		/// BackgroundProperties only has Clone, no FillData or IsEqual. UserPosition and UserSize
		/// sit beside Position and Size with their own defaults, "0px 0px" and "100% 100%".
		/// </summary>
		private string _scroll = "-";
		public string Scroll
		{
			get { return _scroll; }
			set { _scroll = value; }
		} 
		private string _repeat = "-";
		public string Repeat
		{
			get { return _repeat; }
			set { _repeat = value; }
		}
		private string _position = "-";
		public string Position
		{
			get { return _position; }
			set { _position = value; }
		} 
		private string _userposition = "0px 0px";
		public string UserPosition
		{
			get { return _userposition; }
			set { _userposition = value; }
		}
		private string _size = "-";
		public string Size
		{
			get { return _size; }
			set { _size = value; }
		} 
		private string _usersize = "100% 100%";
		public string UserSize
		{
			get { return _usersize; }
			set { _usersize = value; }
		}
				
		/// <summary>
		/// Every field is a string, so MemberwiseClone gives an independent copy.
		/// </summary>
		public BackgroundProperties Clone()
    	{
    	return (BackgroundProperties) this.MemberwiseClone();
    	}
 
	} //BackgroundProperties

	// ********************************************************************
    // BackgroundDecoData
	// ********************************************************************
	
	[Serializable]
	public class BackgroundDecoData
	{
		/// <summary>
		/// Three groups of settings sit side by side: GradientCss; the Grad16 file, code file, mode
		/// and begin/end colours; the hatch file, code file, background colour and mode; and the
		/// GradPro file and code file. The paths start empty.
		/// </summary>
		private string _gradientcss = "";
		public string GradientCss
		{
			get { return _gradientcss; }
			set { _gradientcss = value; }
		} 
		
		private string _grad16file = "";
		public string Grad16File
		{
			get { return _grad16file; }
			set { _grad16file = value; }
		} 
		private int _grad16bgmode = 0;
		public int Grad16BgMode
		{
			get { return _grad16bgmode; }
			set { _grad16bgmode = value; }
		} 
		private string _grad16endcolor = "#000000";
		public string Grad16EndColor
		{
			get { return _grad16endcolor; }
			set { _grad16endcolor = value; }
		} 
		private string _grad16begincolor = "#ffffff";
		public string Grad16BeginColor
		{
			get { return _grad16begincolor; }
			set { _grad16begincolor = value; }
		}
		private string _grad16codefile = "";
		public string Grad16CodeFile
		{
			get { return _grad16codefile; }
			set { _grad16codefile = value; }
		} 
				
		private string _hatchfile = "";
		public string HatchFile
		{
			get { return _hatchfile; }
			set { _hatchfile = value; }
		} 
		private string _hatchbg = "#ffffff";
		public string HatchBg
		{
			get { return _hatchbg; }
			set { _hatchbg = value; }
		} 
		private int _hatchbgmode = 0;
		public int HatchBgMode
		{
			get { return _hatchbgmode; }
			set { _hatchbgmode = value; }
		} 
		private string _hatchcodefile = "";
		public string HatchCodeFile
		{
			get { return _hatchcodefile; }
			set { _hatchcodefile = value; }
		} 
				
		private string _gradprofile = "";
		public string GradProFile
		{
			get { return _gradprofile; }
			set { _gradprofile = value; }
		} 
		private string _gradprocodefile = "";
		public string GradProCodeFile
		{
			get { return _gradprocodefile; }
			set { _gradprocodefile = value; }
		} 
		
		/// <summary>
		/// All members are strings or ints, so the shallow copy is independent of the original.
		/// </summary>
		public BackgroundDecoData Clone()
    	{
    	return (BackgroundDecoData) this.MemberwiseClone();
    	}

		/// <summary>
		/// Expects the whole background table, not the deco table itself. It looks for the BackDeco
		/// key and fills a new object from the table stored under it. Without that key the result
		/// carries only the defaults above, and this instance is never read. A non-Hashtable value
		/// under BackDeco makes the cast throw InvalidCastException.
		/// </summary>
		public BackgroundDecoData FillDecoData(Hashtable ht) 
        {   
        	BackgroundDecoData tmp = new BackgroundDecoData();
        	
        	foreach (string k in ht.Keys)
    		{
        		if (k == "BackDeco") {
        			tmp = (BackgroundDecoData) Utils.HashtableToObject((Hashtable)ht[k],tmp);
        		}

        	} //foreach ht
        	
       		return tmp;
        }
		
		
	} //BackgroundDecoData

	// ********************************************************************
    // BackgroundData
	// ********************************************************************
	
	[Serializable]
	public class BackgroundData
	{
		/// <summary>
		/// A background as the editors set it: switched on or off, its mode, its colour, the
		/// gradient and hatch files in BackDeco and the imported image. A new one is an inactive
		/// colour background.
		/// </summary>
		private bool _active = false;
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		}
		
		/// <summary>
		/// BackGroundMode starts as "Color" and BackProMode as "color"; they are separate strings,
		/// and this class does not keep them in step.
		/// </summary>
		private string _backgroundmode = "Color";
		public string BackGroundMode
		{
			get { return _backgroundmode; }
			set { _backgroundmode = value; }
		}
		
		private string _backpromode = "color";
		public string BackProMode
		{
			get { return _backpromode; }
			set { _backpromode = value; }
		}
		
		private ColorData _backcolor = new ColorData();
		public ColorData BackColor
		{
			get { return _backcolor; }
			set { _backcolor = value; }
		}
		
		private BackgroundDecoData _backdeco = new BackgroundDecoData();
		public BackgroundDecoData BackDeco
		{
			get { return _backdeco; }
			set { _backdeco = value; }
		}
		
		private ImageObject _backgroundimage = new ImageObject();
		public ImageObject BackGroundImage
		{
			get { return _backgroundimage; }
			set { _backgroundimage = value; }
		}
		
		/// <summary>
		/// BackColor, BackDeco and BackGroundImage are objects, so each is cloned on its own.
		/// </summary>
		public BackgroundData Clone()
    	{
    	BackgroundData data = (BackgroundData) this.MemberwiseClone();
    	data.BackColor = this.BackColor.Clone();
    	data.BackDeco = this.BackDeco.Clone();
    	data.BackGroundImage = this.BackGroundImage.Clone();
    	return data;
    	}
		
		/// <summary>
		/// Builds a new BackgroundData from a table and leaves this instance unchanged. BackDeco
		/// is read by FillDecoData from this same table; the other nested tables replace their
		/// member when present.
		/// </summary>
		public BackgroundData FillData(Hashtable ht)
        {   
        	BackgroundData tmp = new BackgroundData();
        	tmp = (BackgroundData) Utils.HashtableToObject(ht, tmp);
        	// Runs after HashtableToObject and replaces whatever it left in BackDeco. When ht has
        	// no BackDeco key, BackDeco falls back to the BackgroundDecoData defaults.
        	tmp.BackDeco = tmp.BackDeco.FillDecoData(ht);
        	
        	foreach (string k in ht.Keys)
    		{
        		if (k == "BackColor") {
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.BackColor = props;
        		}
        		// ImageObject.FillData builds its own new object, so props serves only to reach
        		// that method.
        		if (k == "BackGroundImage") {
        			ImageObject props = new ImageObject();
        			tmp.BackGroundImage = props.FillData((Hashtable)ht[k]);
        		}
         	} //foreach ht
        	
       		return tmp;
        }
		
	} //BackgroundData
}
