/*
 * Holds the settings of a navigation module as plain properties with defaults, plus twenty-three
 * nested style objects for fonts, backgrounds, borders, radii, shadows and paddings. A new
 * instance takes the field defaults and gets a preset sidebar shadow from the constructor.
 * FillData builds a fresh instance from a Hashtable, or from a file read into one. Flat values go
 * through Utils.HashtableToObject, and each nested style key is rebuilt by that style type's own
 * FillData. Clone makes a deep copy of the nested style objects, and IsEqual compares two
 * instances by their PHP_Serializer output.
 */
using System;
using System.Collections;
using DataObjects;
using System.IO;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace VisualTemplateDesigner.Structures.Modules.Vernavi
{
    /// <summary>
    /// Getters hand out the stored nested objects themselves, so editing MtFont or Shadow through a
    /// getter changes this instance; a caller that needs an independent copy calls Clone first.
    /// </summary>
    public class mtNaviData
    {
        /// <summary>
        /// These initial values are what every new instance starts from, including the one FillData
        /// creates before the table is applied.
        /// </summary>
        bool _handymenu = true;
        bool _handyautocollapse = false;
        bool _handyfixedtop = false;
        bool _handymergetopics = false;

        /// <summary>
        /// _handymenumode and _fillmode both default to "maintopic"; they are free strings and
        /// nothing in this class checks their value.
        /// </summary>
        string _handymenumode = "maintopic";
        string _title = "none";
        int _handystart = 0;
        bool _updatehtml = false;

        bool _showhome = true;
        bool _inactivefull = false;
        bool _activeindent = true;
        bool _animation =  true;
      
        bool _owerflowhidden = false;
        bool _useawesome = false;
        bool _MobileHidden = false;
        bool _sidebar = true;

        string _animatespeed = "normal";
        string _sidebarcolor = "#333333";

        /// <summary>
        /// Created here and then adjusted by the constructor, so its starting values differ from
        /// those of a plain new ShadowData.
        /// </summary>
        ShadowData _sidebarshadow = new ShadowData();

        string _fillmode = "maintopic";

        /// <summary>
        /// _widthmode is kept as a string ("100") while _widthpixel is an int; nothing here
        /// converts between them or validates either.
        /// </summary>
        string _widthmode = "100";
        int _widthpixel=200;
        int _itempadding = 5;
        int _itemdistance = 1;
        int _margintop = 0;
        int _marginbottom = 0;

        /// <summary>
        /// Each nested style object is created per instance, so two new instances never share one;
        /// Clone and FillData keep this separation by copying.
        /// </summary>
        FontData _mtFont = new FontData();
        FontData _mtFonthover = new FontData();
        BackgroundData _navbackground = new BackgroundData();
        BorderData _navborder = new BorderData();
        RadiusData _navradius = new RadiusData();
        PaddingData _navpadding = new PaddingData();
        FontData _titleFont = new FontData();
        string _titlealign = "left";
        BackgroundData _titlebackground= new BackgroundData();
        BorderData _titleborder = new BorderData();
        RadiusData _titleradius = new RadiusData();
        ShadowData _titleshadow = new ShadowData();
        PaddingData _titlepadding = new PaddingData();
        PaddingData _titlemargin = new PaddingData();

        ShadowData _navshadow = new ShadowData();

        BackgroundData _background = new BackgroundData();
        BackgroundData _backgroundhover = new BackgroundData();
        BorderData _border = new BorderData();
        BorderData _borderhover = new BorderData();         
        RadiusData _radius = new RadiusData();
        RadiusData _radiushover = new RadiusData();
        ShadowData _shadow = new ShadowData();
        ShadowData _shadowhover = new ShadowData();

        /// <summary>
        /// Sets the sidebar shadow to active, colour #333333 at opacity 75, blur 12 and spread 3.
        /// This runs after the field initializers, so it acts on the ShadowData already created for
        /// _sidebarshadow. FillData also goes through this constructor, so these presets are the
        /// starting point there too.
        /// </summary>
        public mtNaviData()
        {
            this.SideBarShadow.Active = true;
            this.SideBarShadow.ShadowColor.Color = "#333333";
            this.SideBarShadow.ShadowColor.Opacity = 75;
            this.SideBarShadow.Blur = 12;
            this.SideBarShadow.Spread = 3;

        }

        /// <summary>
        /// The simple properties below store whatever they are given, with no check; null strings
        /// and negative or zero ints are accepted as is.
        /// </summary>
        public bool HandyMenu { get { return _handymenu; } set { _handymenu=value; } }
        public bool HandyAutoCollapse { get { return _handyautocollapse; } set { _handyautocollapse = value; } }
        public bool HandyFixedTop { get { return _handyfixedtop; } set { _handyfixedtop = value; } }
        public bool HandyMergeTopics { get { return _handymergetopics; } set { _handymergetopics = value; } }

        public string HandyMenuMode { get { return _handymenumode; } set { _handymenumode = value; } }
        public string Title { get { return _title; } set { _title = value; } }
        public int HandyStart { get { return _handystart; } set { _handystart = value; } }
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        
        public bool ShowHome { get { return _showhome; } set { _showhome = value; } }
        public bool InactiveFull { get { return _inactivefull; } set { _inactivefull = value; } }
        public bool ActiveIndent { get { return _activeindent; } set { _activeindent = value; } }
        public bool Animation { get { return _animation; } set { _animation = value; } }
    
        public bool OwerflowHidden { get { return _owerflowhidden; } set { _owerflowhidden = value; } }
        public bool UseAwesome { get { return _useawesome; } set { _useawesome = value; } }
        
        public bool MobileHidden { get { return _MobileHidden; } set { _MobileHidden = value; } }
        public bool SideBar { get { return _sidebar; } set { _sidebar = value; } }

        public string AnimateSpeed { get { return _animatespeed; } set { _animatespeed=value; } }
        public string SideBarColor { get { return _sidebarcolor; } set { _sidebarcolor=value; } }

        /// <summary>
        /// Assigning a new object through the setter drops the constructor presets unless the new
        /// value carries them itself.
        /// </summary>
        public ShadowData SideBarShadow
        {
            get { return _sidebarshadow; }
            set { _sidebarshadow = value; }
        }
              

        public string FillMode { get { return _fillmode; } set { _fillmode = value; } }

        public string WidthMode { get { return _widthmode; } set { _widthmode = value; } }
        public int WidthPixel { get { return _widthpixel; } set { _widthpixel = value; } }
        public int ItemPadding { get { return _itempadding; } set { _itempadding = value; } }
        public int ItemDistance { get { return _itemdistance; } set { _itemdistance= value; } }
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }

        public FontData MtFont 
        {
            get { return _mtFont; }
            set { _mtFont = value; }
        }

        public FontData MtFontHover 
        {
            get { return _mtFonthover; }
            set { _mtFonthover = value; }
        }

        public BackgroundData NavBackground
        {
            get { return _navbackground;}
            set { _navbackground= value; }
        }

        public BorderData NavBorder
        {
            get { return _navborder;}
            set { _navborder = value; }
        }

        public RadiusData NavRadius
        {
            get { return _navradius; }
            set { _navradius = value; }
        }    

        public PaddingData NavPadding
        {
            get { return _navpadding; }
            set { _navpadding = value; }

        }

        public FontData TitleFont
        {
            get { return _titleFont; }
            set { _titleFont = value; }
        }

        public string TitleAlign { get { return _titlealign; } set { _titlealign = value; } }

        public BackgroundData TitleBackground
        {
            set { _titlebackground = value; }
            get { return _titlebackground; }
        }

        public BorderData TitleBorder
        {
            set { _titleborder = value; }
            get { return _titleborder; }
         
        }

        public RadiusData TitleRadius
        {
            set { _titleradius = value; }
            get { return _titleradius; }
        }

        public ShadowData TitleShadow
        {
            set {
                _titleshadow = value;
            }
            get { return _titleshadow; }
        }

        public PaddingData TitlePadding
        {
            set { _titlepadding = value; }
            get { return _titlepadding; }
        }

        public PaddingData TitleMargin
        {
            set { _titlemargin = value; }
            get { return _titlemargin; }
        }

        public ShadowData NavShadow
        {
            get { return _navshadow; }
            set { _navshadow = value; }
        }

        public BackgroundData Background
        {
            set { _background = value; }
            get { return _background; }
        }

        public BackgroundData BackgroundHover
        {
            set { _backgroundhover = value; }
            get { return _backgroundhover; }
        }

        public BorderData Border
        {
            set { _border = value; }
            get { return _border; }
        }

        public BorderData BorderHover
        {
            set { _borderhover = value; }
            get { return _borderhover; }
        }

        public RadiusData Radius
        {
            set { _radius = value; }
            get { return _radius; }
        }

        public RadiusData RadiusHover
        {
            set { _radiushover = value; }
            get { return _radiushover; }
        }

        public ShadowData Shadow
        {
            set { _shadow = value; }
            get { return _shadow; }
        }

        public ShadowData ShadowHover
        {
            set { _shadowhover = value; }
            get { return _shadowhover; }
        }

        /// <summary>
        /// MemberwiseClone copies the bools, ints and strings, where sharing strings is harmless
        /// because they are immutable, but leaves every nested style object shared with the source.
        /// The lines below replace all twenty-three nested objects with their own Clone, so edits
        /// to the copy never reach this instance. A nested property that was set to null makes its
        /// Clone call throw NullReferenceException.
        /// </summary>
        public mtNaviData Clone()
        {
            mtNaviData dest = (mtNaviData)this.MemberwiseClone();
            // Every nested Clone is needed; leaving one out would let the copy and this instance
            // edit the same style object. A new nested field needs a matching line here.
            dest.MtFont = this.MtFont.Clone();
            dest.MtFontHover = this.MtFontHover.Clone();
            dest.Background = this.Background.Clone();
            dest.Border = this.Border.Clone();
            dest.Shadow = this.Shadow.Clone();
            dest.Radius = this.Radius.Clone();

            dest.NavBackground = this.NavBackground.Clone();
            dest.NavBorder = this.NavBorder.Clone();
            dest.NavShadow = this.NavShadow.Clone();
            dest.NavRadius = this.NavRadius.Clone();
            dest.NavPadding = this.NavPadding.Clone();



            dest.BackgroundHover = this.BackgroundHover.Clone();
            dest.BorderHover = this.BorderHover.Clone();
            dest.ShadowHover = this.ShadowHover.Clone();
            dest.RadiusHover = this.RadiusHover.Clone();

            // The sidebar shadow is cloned as well, so the copy carries the current shadow values
            // in an object of its own.
            dest.SideBarShadow = this.SideBarShadow.Clone();


            dest.TitleFont = this.TitleFont.Clone();

            dest.TitleBackground = this.TitleBackground.Clone();
            dest.TitleBorder = this.TitleBorder.Clone();
            dest.TitleRadius = this.TitleRadius.Clone();
            dest.TitleShadow = this.TitleShadow.Clone();
            dest.TitlePadding = this.TitlePadding.Clone();
            dest.TitleMargin = this.TitleMargin.Clone();
            return dest;
        }

        /// <summary>
        /// Casts the argument, so passing an object of another type throws InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            mtNaviData dest = (mtNaviData)Props;
            // Equality is string equality of the two serialized forms: two instances count as
            // equal exactly when PHP_Serializer produces the same text for both, whether or not
            // they share nested objects.
            return (PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(dest));
        }
        /// <summary>
        /// Ignores the current instance's values and returns a new object. HashtableToObject
        /// handles the flat values first. The loop then replaces the nested style property for each
        /// key it recognizes with a freshly filled object of the right type.
        /// </summary>
        public mtNaviData FillData(Hashtable ht)
        {
            mtNaviData data = new mtNaviData();
            // The freshly constructed instance is passed in, so its field defaults and sidebar
            // shadow presets are what HashtableToObject starts from; its result is cast back to
            // mtNaviData.
            data = (mtNaviData)Utilities.Utils.HashtableToObject(ht, data);

            // Declaring the loop variable as String casts each key, so a non-string key throws
            // InvalidCastException. Keys are matched case-sensitively, so a key such as "mtfont"
            // gets none of the handling below.
            foreach (String key in ht.Keys)
            {               
                // Pattern for every branch: fill a new object of the property's type from the
                // sub-table, then store a clone of it, so data never holds the object FillData
                // returned. A value that is not a Hashtable makes the cast throw
                // InvalidCastException.
                if (key == "MtFont")
                {
                    FontData fd = new FontData();                    
                    fd = fd.FillData((Hashtable)ht[key]);
                    data.MtFont = fd.Clone();
                }
                if(key=="MtFontHover")
                {
                    FontData fd = new FontData();
                    fd=fd.FillData((Hashtable)ht[key]);
                    data.MtFontHover=fd.Clone();
                }
                if (key == "NavBackground")
                {
                    BackgroundData bg = new BackgroundData();                 
                    bg = bg.FillData((Hashtable)ht[key]);
                    data.NavBackground=bg.Clone();
                }
                if (key == "NavRadius")
                {
                    RadiusData d = new RadiusData();                  
                    d = d.FillData((Hashtable)ht[key]);
                    data.NavRadius=d.Clone();
                }
                if (key == "NavBorder")
                {
                    BorderData b = new BorderData();                 
                    b = b.FillData((Hashtable)ht[key]);
                    data.NavBorder = b.Clone();
                }
                if (key == "NavShadow")
                {
                    ShadowData s = new ShadowData();                  
                    s = s.FillData((Hashtable)ht[key]);
                    data.NavShadow=s.Clone();
                }
                // The sub-table is applied to a plain new ShadowData, not to the preset one, so
                // when this key is present the constructor's sidebar shadow values do not carry
                // over.
                if (key == "SideBarShadow")
                {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[key]);
                    data.SideBarShadow = s.Clone();
                }
                if (key == "NavPadding")
                {
                    PaddingData p = new PaddingData();                    
                    p = p.FillData((Hashtable)ht[key]);
                    data.NavPadding=p.Clone();
                }
                // Background, Radius, Border and Shadow here, and the Hover keys after them, are
                // handled separately from the Nav and Title keys even though they use the same
                // style types.
                if(key == "Background")
                {
                    BackgroundData bd = new BackgroundData();
                    bd = bd.FillData((Hashtable)ht[key]);
                    data.Background=bd.Clone();
                }
                if (key == "Radius")
                {
                    RadiusData d = new RadiusData();
                    d = d.FillData((Hashtable)ht[key]);
                    data.Radius=d.Clone();
                }
                if (key == "Border")
                {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[key]);
                    data.Border=b.Clone();
                }
                if (key == "Shadow")
                {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[key]);
                    data.Shadow=s.Clone();
                }
                if (key == "BackgroundHover")
                {
                    BackgroundData bd = new BackgroundData();                    
                    bd = bd.FillData((Hashtable)ht[key]);
                    data.BackgroundHover=bd.Clone();
                }
                if (key == "RadiusHover")
                {
                    RadiusData d = new RadiusData();                   
                    d = d.FillData((Hashtable)ht[key]);
                    data.RadiusHover=d.Clone();
                }
                if (key == "BorderHover")
                {
                    BorderData b = new BorderData();                    
                    b = b.FillData((Hashtable)ht[key]);
                    data.BorderHover=b.Clone();
                }
                if (key == "ShadowHover")
                {
                    ShadowData s = new ShadowData();                    
                    s = s.FillData((Hashtable)ht[key]);
                    data.ShadowHover=s.Clone();
                }

                if (key == "TitleBackground")
                {
                    BackgroundData bd = new BackgroundData();
                    bd=bd.FillData((Hashtable)ht[key]);
                    data.TitleBackground=bd.Clone();
                }
                if (key == "TitleRadius")
                {
                    RadiusData d = new RadiusData();                    
                    d = d.FillData((Hashtable)ht[key]);
                    data.TitleRadius=d.Clone();
                }
                if (key == "TitleBorder")
                {
                    BorderData b = new BorderData();                  
                    b = b.FillData((Hashtable)ht[key]);
                    data.TitleBorder=b.Clone();
                }
                if (key == "TitleShadow")
                {
                    ShadowData s = new ShadowData();                   
                    s= s.FillData((Hashtable)ht[key]);
                    data.TitleShadow=s.Clone();
                }
                if (key == "TitlePadding")
                {
                    PaddingData p = new PaddingData();                    
                    p = p.FillData((Hashtable)ht[key]);
                    data.TitlePadding=p.Clone();
                }

                // TitleMargin uses PaddingData, so it is filled exactly like TitlePadding.
                if (key == "TitleMargin")
                {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    data.TitleMargin = p.Clone();
                }

                if (key == "TitleFont")
                {
                    FontData fd = new FontData();                    
                    fd = fd.FillData((Hashtable)ht[key]);
                    data.TitleFont=fd.Clone();
                }
            }
            // Nested properties with no matching key keep the objects left by construction or by
            // HashtableToObject; those with a key hold a clone made in this loop.
            return data;
        }


        

        /// <summary>
        /// Reads the file into a Hashtable with Utils.ReadFile and passes it to the Hashtable
        /// overload, so the file has to yield the same keys and nested sub-tables described there.
        /// </summary>
        public mtNaviData FillData(String File)
        {
            System.Collections.Hashtable ret = Utilities.Utils.ReadFile(File);
            return FillData(ret);
        }



    }
}
