/*
 * Holds settings objects for image decorations and calendar output, plus helpers that fill them
 * from text. ParseDeco turns a decoration string such as shadow{opacity:50}peel into an ordered
 * list of these objects, one for each entry that is recognized and parses, with default field
 * values wherever the string gives none. LoadFromIni fills any object's public properties from the
 * Data section of an ini source by reflection. The Clone methods give separate copies, so a caller
 * can adjust one decoration without touching the object it came from. No state is shared between
 * calls, and every parse starts from freshly constructed objects.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace Objects
{
    /// <summary>
    /// Shadow settings, filled by ParseDeco from the keys opacity, size, soft, angel and color; a
    /// key left out of the string keeps the default below.
    /// </summary>
    public class CalDecoShadow
    {
        private string _color = "#000000";
        private int _softness = 2;
        private int _angel = 305;
        private int _opacity = 29;
        private int _size = 5;
        /// <summary>
        /// MemberwiseClone copies each field, and every field here is an int or an immutable
        /// string, so changing the clone never affects the original.
        /// </summary>
        public CalDecoShadow Clone()
        {
            return (CalDecoShadow)MemberwiseClone();
        }

        public string Color { get { return _color; } set { _color = value; } }
        public int Softness { get { return _softness; } set { _softness = value; } }
        /// <summary>
        /// There is no range check here, unlike the Angel of CalViewLeft; any Int16 that ParseDeco
        /// reads is stored as it is.
        /// </summary>
        public int Angel { get { return _angel; } set { _angel = value; } }
        public int Opacity { get { return _opacity; } set { _opacity = value; } }
        public int Size { get { return _size; } set { _size = value; } }

    }

    /// <summary>
    /// Glow settings, set by ParseDeco from the keys size, opacity and color.
    /// </summary>
    public class CalDecoGlow
    {
        private int _opacity = 70;
        private int _size = 5;
        private string _color = "#ff0000";
        public CalDecoGlow Clone()
        {
            return (CalDecoGlow)MemberwiseClone();
        }

        public int Opacity { get { return _opacity; } set { _opacity = value; } }
        public int Size { get { return _size; } set { _size = value; } }
        public string Color { get { return _color; } set { _color = value; } }

    }

    /// <summary>
    /// Spotlight settings; ParseDeco maps the short keys b1, b2 and o to B1, B2 and Offset, so
    /// spotlight{o:5} sets Offset to 5 and keeps B1 at -20 and B2 at 70.
    /// </summary>
    public class CalSpotLight
    {
        private int _offset = 3;
        private int _b1 = -20;
        private int _b2 = 70;

        public int Offset { get { return _offset; } set { _offset = value; } }
        public int B1 { get { return _b1; } set { _b1 = value; } }
        public int B2 { get { return _b2; } set { _b2 = value; } }

        public CalSpotLight Clone()
        {
            return (CalSpotLight)MemberwiseClone();
        }
    }

    /// <summary>
    /// CalSharpen, CalCollage, CalViewShadow, CalFocusGray, CalPeel, CalDoublePeel, CalLeft and
    /// CalRight carry no settings; ParseDeco adds one as a marker whenever its name appears and
    /// ignores any text inside its braces.
    /// </summary>
    public class CalSharpen
    {

        public CalSharpen()
        {
        }

    }

    public class CalCollage
    {

        public CalCollage()
        {
        }

    }

    public class CalViewShadow
    {

        public CalViewShadow()
        {
        }

    }

    public class CalFocusGray
    {

        public CalFocusGray()
        {
        }

    }

    public class CalPeel
    {

        public CalPeel()
        {
        }

    }

    public class CalDoublePeel
    {

        public CalDoublePeel()
        {
        }

    }

    /// <summary>
    /// ParseDeco creates this for the name viewleft, not for left; the name left creates
    /// CalViewLeft, which has an angle.
    /// </summary>
    public class CalLeft
    {

        public CalLeft()
        {
        }

    }

    public class CalRight
    {

        public CalRight()
        {
        }

    }

    /// <summary>
    /// Angle settings for the left entry, kept within 1 to 30 by the setter, so left{angel:45}
    /// stores 30 and left{angel:0} stores 1.
    /// </summary>
    public class CalViewLeft
    {
        private int _angel = 17;

        public int Angel
        {
            get { return _angel; }
            set
            {
                // Clamping happens before the store, so the field can never hold a value outside 1
                // to 30; the initial 17 already lies inside that range.
                if (value < 1) value = 1;
                if (value > 30) value = 30;
                _angel = value;
            }
        }
    }

    /// <summary>
    /// Same clamped range as CalViewLeft, reached through the right entry of a decoration string.
    /// </summary>
    public class CalViewRight
    {
        private int _angel = 17;

        public int Angel
        {
            get { return _angel; }
            set
            {
                if (value < 1) value = 1;
                if (value > 30) value = 30;
                _angel = value;
            }
        }
    }

    /// <summary>
    /// Border settings, built from the border entry with the keys roundness, width, color and
    /// corners; Color and Corners keep the trimmed text as written.
    /// </summary>
    public class CalRound
    {
        private int _width = 4;
        /// <summary>
        /// Corners starts empty and stays so unless the string sets it; nothing in this file
        /// interprets its text.
        /// </summary>
        private string _corners = "";
        private string _color = "#eee";
        private int _roundness = 0;

        public CalRound Clone()
        {
            return (CalRound)MemberwiseClone();
        }

        public int Width { get { return _width; } set { _width = value; } }
        public string Corners { get { return _corners; } set { _corners = value; } }
        public string Color { get { return _color; } set { _color = value; } }
        public int Roundness { get { return _roundness; } set { _roundness = value; } }

    }

    /// <summary>
    /// Reflection settings from the reflection entry, with the keys size, opacity and angel.
    /// </summary>
    public class CalPerspetiveReflection
    {
        private int _opacity = 100;
        private int _size = 50;
        private int _angel = 270;
        public CalPerspetiveReflection Clone()
        {
            return (CalPerspetiveReflection)MemberwiseClone();
        }

        public int Opacity { get { return _opacity; } set { _opacity = value; } }
        public int Size { get { return _size; } set { _size = value; } }
        public int Angel { get { return _angel; } set { _angel = value; } }

    }

    /// <summary>
    /// Polaroid settings; Border and BackGround hold text values, while Width, BoWidth and
    /// Roundness must parse as integers.
    /// </summary>
    public class CalDecoPolaroid
    {
        private int _width = 2;
        private int _bowidth = 0;
        private string _corners = "";
        private string _border = "#F7D5BC";
        private string _background = "#FCF6E6";
        private int _roundness = 0;
        public CalDecoPolaroid Clone()
        {
            return (CalDecoPolaroid)MemberwiseClone();
        }

        public int Width { get { return _width; } set { _width = value; } }
        /// <summary>
        /// BoWidth is separate from Width and is set only by the key bowidth.
        /// </summary>
        public int BoWidth { get { return _bowidth; } set { _bowidth = value; } }
        public string Corners { get { return _corners; } set { _corners = value; } }
        public string Border { get { return _border; } set { _border = value; } }
        public string BackGround { get { return _background; } set { _background = value; } }
        public int Roundness { get { return _roundness; } set { _roundness = value; } }

    }

    /// <summary>
    /// Scale settings, whose one key is size.
    /// </summary>
    public class CalScale
    {
        private int _size = 70;

        public CalScale Clone()
        {
            return (CalScale)MemberwiseClone();
        }

        public int Size { get { return _size; } set { _size = value; } }

    }

    /// <summary>
    /// Settings for the glastable entry, with the keys size and opacity.
    /// </summary>
    public class CalDecoGlastable
    {
        private int _opacity = 40;
        private int _size = 25;
        public CalDecoGlastable Clone()
        {
            return (CalDecoGlastable)MemberwiseClone();
        }

        public int Opacity { get { return _opacity; } set { _opacity = value; } }
        public int Size { get { return _size; } set { _size = value; } }

    }

    /// <summary>
    /// Property bag with defaults and no Clone; every property has a public setter, so LoadFromIni
    /// can fill all of them, and Convert.ChangeType turns text such as true into the bool
    /// properties. The default Deco value none is what ParseDeco treats as no decorations.
    /// </summary>
    public class DecoImage
    {
        private string _foc = "#FFF";
        private string _bgc = "#000";
        /// <summary>
        /// File and FileDest start with the same value; nothing in this file links them after
        /// construction.
        /// </summary>
        private string _file = "123.png";
        private string _filedest = "123.png";
        private bool _pluginimage = false;
        private string _year = "2013";
        private string _mon = "Nov";
        private string _day = "13";
        private string _weekday = "Sonntag";
        private int _roundness = 0;
        private bool _savewidth = true;
        private string _deco = "none";
        public string Foc { get { return _foc; } set { _foc = value; } }
        public string Bgc { get { return _bgc; } set { _bgc = value; } }
        public string File { get { return _file; } set { _file = value; } }
        public string FileDest { get { return _filedest; } set { _filedest = value; } }
        public bool PluginImage { get { return _pluginimage; } set { _pluginimage = value; } }
        public string Year { get { return _year; } set { _year = value; } }
        public string Mon { get { return _mon; } set { _mon = value; } }
        public string Day { get { return _day; } set { _day = value; } }
        public string Weekday { get { return _weekday; } set { _weekday = value; } }
        public int Roundness { get { return _roundness; } set { _roundness = value; } }
        public bool SaveWidth { get { return _savewidth; } set { _savewidth = value; } }
        public string Deco { get { return _deco; } set { _deco = value; } }
    }

    /// <summary>
    /// Calendar settings bag, again with a public setter on every property for LoadFromIni;
    /// Roundness and Stretch are ints and Quadrat is a bool, so their ini values must convert to
    /// those types or LoadFromIni throws.
    /// </summary>
    public class CalSimple
    {
        private string _foc = "#FFF";
        private string _bgc = "#000";
        private string _file = "123.png";
        private string _year = "2013";
        private string _mode = "Simple";
        private string _mon = "Nov";
        private string _day = "13";
        private string _weekday = "Sonntag";
        private string _weekdayshort = "So";
        private int _roundness = 0;
        private int _stretch = 0;
        private bool _quadrat = false;
        private string _deco = "none";
        private string _css = "";
        private string _markup = "";
        /// <summary>
        /// The copy is independent here too, since every field is a string, int or bool.
        /// </summary>
        public CalSimple Clone()
        {
            return (CalSimple)MemberwiseClone();
        }

        public string Foc { get { return _foc; } set { _foc = value; } }
        public string Bgc { get { return _bgc; } set { _bgc = value; } }
        public string File { get { return _file; } set { _file = value; } }
        public string Year { get { return _year; } set { _year = value; } }
        public string Mode { get { return _mode; } set { _mode = value; } }
        public string Mon { get { return _mon; } set { _mon = value; } }
        public string Day { get { return _day; } set { _day = value; } }
        public string Weekday { get { return _weekday; } set { _weekday = value; } }
        public string WeekdayShort { get { return _weekdayshort; } set { _weekdayshort = value; } }
        public int Roundness { get { return _roundness; } set { _roundness = value; } }
        public int Stretch { get { return _stretch; } set { _stretch = value; } }
        public bool Quadrat { get { return _quadrat; } set { _quadrat = value; } }
        public string Deco { get { return _deco; } set { _deco = value; } }
        public string Css { get { return _css; } set { _css = value; } }
        public string Markup { get { return _markup; } set { _markup = value; } }
    }

    /// <summary>
    /// Reflection and string-parsing helpers that create and fill the settings objects above.
    /// </summary>
    public static class Tools
    {

        /// <summary>
        /// Returns the same instance it was given, so the return value can be ignored or chained.
        /// For each public property it reads the Data setting of the same name; a setting Size with
        /// value 80 sets an int Size to 80 through Convert.ChangeType. A value that cannot convert,
        /// or a property without a public setter, throws out of this method, because nothing here
        /// catches.
        /// </summary>
        public static object LoadFromIni(IniHandler.IniParser ini, object obj)
        {
            // The runtime type is used, so a derived object gets its own public properties filled,
            // not only those of the declared type.
            Type objType = obj.GetType();

            // Get all public properties  
            System.Reflection.PropertyInfo[] propertyInfos = objType.GetProperties();

            foreach (System.Reflection.PropertyInfo property in propertyInfos)
            {
                // A null or empty setting leaves the property at its current value, which is how
                // the defaults survive an ini source that names only some keys.
                if (String.IsNullOrEmpty(ini.GetSetting("Data", property.Name))) continue;
                // GetSetting is called a second time to get the value; the final null means the
                // property is set without index arguments.
                property.SetValue(obj,
                Convert.ChangeType(ini.GetSetting("Data", property.Name), property.PropertyType), null);
            }
            return obj;
        }
        /// <summary>
        /// Reads entries written as name{key:value;key:value} one after another and returns them in
        /// the order they appear; a repeated name gives a repeated object. Names and keys are
        /// matched case-insensitively after trimming, unknown names and keys are skipped, and an
        /// entry whose values fail to parse is dropped without affecting the others. Example:
        /// "shadow{opacity:50;color:#333} peel" yields a CalDecoShadow with Opacity 50 and Color
        /// #333, then a CalPeel.
        /// </summary>
        public static List<object> ParseDeco(string deco)
        {
            List<object> decos = new List<object>();

            // The outer catch returns whatever was collected before a failure, instead of
            // throwing.
            try
            {
                // Null, empty, and none in any letter case with surrounding spaces all give an
                // empty list.
                if (!(String.IsNullOrEmpty(deco)) && deco.ToLower().Trim() != "none")
                {
                    // Splitting on the closing brace leaves an empty piece after the last entry;
                    // its name matches no case, so it adds nothing.
                    foreach (String d in deco.Trim().Split('}'))
                    {
                        // sdecos[0] is the entry name and sdecos[1] its parameter text. An entry
                        // written without an opening brace has no sdecos[1], which does not matter
                        // for marker entries, but a parameterized entry then throws into its own
                        // catch and is dropped.
                        String[] sdecos = d.Trim().Split('{');

                        // Each name test is a separate if rather than an else chain, so every test
                        // runs for every entry, though at most one can match a given name.
                        if (sdecos[0].Trim().ToLower() == "shadow")
                        {
                            try
                            {
                                CalDecoShadow x = new CalDecoShadow();
                                // A trailing semicolon gives an empty piece, and its empty key
                                // matches nothing.
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    // Only sy[1] is read, so a value is cut at its first colon; a
                                    // key that matches but has no colon throws and drops the whole
                                    // entry.
                                    String[] sy = y.Split(':');

                                    // Convert.ToInt16 accepts only whole numbers from -32768 to
                                    // 32767; text like 50.5 or 40000 throws, and the whole shadow
                                    // entry is dropped, not just that key.
                                    if (sy[0].Trim().ToLower() == "opacity") x.Opacity = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "size") x.Size = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "soft") x.Softness = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "angel") x.Angel = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "color") x.Color = sy[1].Trim();
                                }

                                // Reached only when every key has parsed, so a half-filled object
                                // is never added.
                                decos.Add(x);
                            }
                            catch { };
                        }
                        // Marker entries need no braces and add a fresh object each time their
                        // name appears.
                        if (sdecos[0].Trim().ToLower() == "peel") { decos.Add(new CalPeel()); }
                        if (sdecos[0].Trim().ToLower() == "collage") { decos.Add(new CalCollage()); }
                        // Keys not listed below, such as size, are ignored for spotlight rather
                        // than rejected.
                        if (sdecos[0].Trim().ToLower() == "spotlight")
                        {
                            try
                            {
                                CalSpotLight x = new CalSpotLight();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "b1") x.B1 = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "b2") x.B2 = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "o") x.Offset = Convert.ToInt16(sy[1].Trim());
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // dpeel, sharpen, vshadow, viewleft, viewright and focusgray each add a
                        // marker object with no settings.
                        if (sdecos[0].Trim().ToLower() == "dpeel") { decos.Add(new CalDoublePeel()); }
                        if (sdecos[0].Trim().ToLower() == "sharpen") { decos.Add(new CalSharpen()); }
                        if (sdecos[0].Trim().ToLower() == "vshadow") { decos.Add(new CalViewShadow()); }
                        if (sdecos[0].Trim().ToLower() == "viewleft") { decos.Add(new CalLeft()); }
                        if (sdecos[0].Trim().ToLower() == "viewright") { decos.Add(new CalRight()); }
                        if (sdecos[0].Trim().ToLower() == "focusgray") { decos.Add(new CalFocusGray()); }
                        // The name left builds CalViewLeft, the only parameterized entry besides
                        // right whose setter clamps the value.
                        if (sdecos[0].Trim().ToLower() == "left")
                        {
                            try
                            {
                                CalViewLeft x = new CalViewLeft();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    // This goes through the clamping setter, so any Int16 written
                                    // here ends up stored between 1 and 30.
                                    if (sy[0].Trim().ToLower() == "angel") x.Angel = Convert.ToInt16(sy[1].Trim());
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // The name right mirrors left and builds CalViewRight with the same 1 to
                        // 30 clamp.
                        if (sdecos[0].Trim().ToLower() == "right")
                        {
                            try
                            {
                                CalViewRight x = new CalViewRight();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "angel") x.Angel = Convert.ToInt16(sy[1].Trim());
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // The name border produces CalRound; a text value like corners:tl is
                        // stored without any check.
                        if (sdecos[0].Trim().ToLower() == "border")
                        {
                            try
                            {
                                CalRound x = new CalRound();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "roundness") x.Roundness = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "width") x.Width = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "color") x.Color = sy[1].Trim();
                                    if (sy[0].Trim().ToLower() == "corners") x.Corners = sy[1].Trim();
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // glow{} with empty braces adds a CalDecoGlow with Opacity 70 and Size 5
                        // and the default Color text.
                        if (sdecos[0].Trim().ToLower() == "glow")
                        {
                            try
                            {
                                CalDecoGlow x = new CalDecoGlow();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "size") x.Size = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "opacity") x.Opacity = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "color") x.Color = sy[1].Trim();
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // Keys that are left out keep their defaults, so reflection{} gives
                        // Opacity 100, Size 50 and Angel 270.
                        if (sdecos[0].Trim().ToLower() == "reflection")
                        {
                            try
                            {
                                CalPerspetiveReflection x = new CalPerspetiveReflection();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "size") x.Size = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "opacity") x.Opacity = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "angel") x.Angel = Convert.ToInt16(sy[1].Trim());
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // The name polaroid builds CalDecoPolaroid; its six keys are handled
                        // below.
                        if (sdecos[0].Trim().ToLower() == "polaroid")
                        {
                            try
                            {
                                CalDecoPolaroid x = new CalDecoPolaroid();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "width") x.Width = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "bowidth") x.BoWidth = Convert.ToInt16(sy[1].Trim());
                                    // Inside polaroid braces, border is a key that sets Border,
                                    // separate from the border entry name above, because keys are
                                    // read only after an entry name has matched.
                                    if (sy[0].Trim().ToLower() == "border") x.Border = sy[1].Trim();
                                    if (sy[0].Trim().ToLower() == "background") x.BackGround = sy[1].Trim();
                                    if (sy[0].Trim().ToLower() == "roundness") x.Roundness = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "corners") x.Corners = sy[1].Trim();
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // scale{} gives Size 70, but scale without braces throws on sdecos[1] and
                        // adds nothing.
                        if (sdecos[0].Trim().ToLower() == "scale")
                        {
                            try
                            {
                                CalScale x = new CalScale();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "size") x.Size = Convert.ToInt16(sy[1].Trim());
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }
                        // glastable reads size and opacity; both must be whole numbers or the
                        // entry is dropped.
                        if (sdecos[0].Trim().ToLower() == "glastable")
                        {
                            try
                            {
                                CalDecoGlastable x = new CalDecoGlastable();
                                foreach (String y in sdecos[1].Trim().Split(';'))
                                {
                                    String[] sy = y.Split(':');

                                    if (sy[0].Trim().ToLower() == "size") x.Size = Convert.ToInt16(sy[1].Trim());
                                    if (sy[0].Trim().ToLower() == "opacity") x.Opacity = Convert.ToInt16(sy[1].Trim());
                                }

                                decos.Add(x);
                            }
                            catch { };
                        }

                    }
                }
            }
            catch { };
            // The list can be empty but is never null.
            return decos;

        }
    }

}
