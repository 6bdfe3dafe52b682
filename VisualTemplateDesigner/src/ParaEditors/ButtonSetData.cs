/*
 * Stores every setting of one button style set as plain fields behind simple properties, and
 * offers three operations on it. Clone makes a deep copy: it first copies the whole object
 * shallowly, then replaces each nested style object with its own clone. IsEqual compares two sets
 * by serializing both to text with PHP_Serializer. FillData reads a key/value table, either from a
 * file or passed in. It lets a generic mapper fill the simple values, then rebuilds each nested
 * style object from its own sub-table. Both FillData overloads return a new set and leave the
 * instance they are called on untouched.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using static VisualTemplateDesigner.InternClasses.Instances;
using VisualTemplateDesigner.ParaEditors;
using Utilities;
using DataObjects;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Holds one complete button style set. There is a text colour, a border and a background for
    /// each button kind (Default, Primary, Success, Info, Warning, Danger, Intern, Extern,
    /// Download, Back), each with a separate hover value. The set also holds font, radius and
    /// padding for the normal, large and small sizes, plus shadow and animation flags.
    /// </summary>
    public class ButtonSetData
    {
        /// <summary>
        /// Copied by value in Clone through MemberwiseClone, so the copy starts with the same
        /// index, and changing either one afterwards has no effect on the other.
        /// </summary>
        private int _buttonindex = 0;
        private bool _updatehtml = false;
        /// <summary>
        /// _animate and _fadeout both start off, and no code in this class ties them together, so
        /// any combination of the two can be stored.
        /// </summary>
        private bool _animate=false;
        private bool _fadeout = false;
        /// <summary>
        /// _focusborder is the one flag that starts true, so a new set, or a loaded file without
        /// this key, has it switched on.
        /// </summary>
        private bool _focusborder = true;
        /// <summary>
        /// _animationspeed is free text with "normal" as its start value. Nothing here checks it
        /// against a list of allowed speeds, so any string, including null, is stored as given.
        /// </summary>
        private string _animationspeed = "normal";
        /// <summary>
        /// ColorDefault and its hover start as "#000000", while every other kind starts as
        /// "#ffffff". Those values remain whenever a loaded file omits the key.
        /// </summary>
        private string _colordefault = "#000000";
        /// <summary>
        /// Each kind has a base colour and a Hover colour in separate fields. Setting one never
        /// changes the other, so changing a kind in both states takes two assignments.
        /// </summary>
        private string _colordefaulthover = "#000000";
        private string _colorprimary = "#ffffff";
        private string _colorprimaryhover = "#ffffff";
        private string _colorsuccess = "#ffffff";
        private string _colorsuccesshover = "#ffffff";
        private string _colorinfo = "#ffffff";
        private string _colorinfohover = "#ffffff";
        private string _colorwarning = "#ffffff";
        private string _colorwarninghover = "#ffffff";
        private string _colordanger = "#ffffff";
        private string _colordangerhover = "#ffffff";
        /// <summary>
        /// Intern, Extern, Download and Back come after the first six kinds and get the same
        /// base-and-Hover pair of colour fields, with the same "#ffffff" start value.
        /// </summary>
        private string _colorintern = "#ffffff";
        private string _colorinternhover = "#ffffff";
        private string _colorextern = "#ffffff";
        private string _colorexternhover = "#ffffff";
        private string _colordownload = "#ffffff";
        private string _colordownloadhover = "#ffffff";
        private string _colorback = "#ffffff";
        private string _colorbackhover = "#ffffff";
        /// <summary>
        /// _font and every nested style field below start as a new instance each. A fresh
        /// ButtonSetData therefore shares no nested object with another set, and Clone can call
        /// Clone on each one straight away.
        /// </summary>
        private FontData _font = new FontData();
        /// <summary>
        /// OffsetFontLarge starts at 2 and OffsetFontSmall at -2. Like every other value, they keep
        /// these defaults when a file has no entry for them.
        /// </summary>
        private int _offsetfontlarge = 2;
        /// <summary>
        /// Plain ints with no range or sign check, so a large offset below the small one, or a
        /// zero, is kept exactly as given.
        /// </summary>
        private int _offsetfontsmall = -2;
        /// <summary>
        /// One RadiusData and one PaddingData per size: normal, large and small. FillData loads
        /// each size from its own key, so a file can set one size and leave the others as they
        /// were.
        /// </summary>
        private RadiusData _radiusnormal = new RadiusData();
        private RadiusData _radiuslarge = new RadiusData();
        private RadiusData _radiussmall = new RadiusData();
        private PaddingData _paddingnormal = new PaddingData();
        private PaddingData _paddinglarge = new PaddingData();
        private PaddingData _paddingsmall = new PaddingData();
        /// <summary>
        /// Shadow has one base and one Hover object. Unlike borders and backgrounds, these are
        /// single fields rather than one per button kind.
        /// </summary>
        private ShadowData _shadow=new ShadowData();
        private ShadowData _shadowhover=new ShadowData();
        /// <summary>
        /// Twenty BorderData fields, one base and one Hover field for each of the ten kinds. Each
        /// has its own property, its own line in Clone and its own branch in FillData.
        /// </summary>
        private BorderData _borderdefault = new BorderData();
        private BorderData _borderdefaulthover = new BorderData();
        private BorderData _borderprimary = new BorderData();
        private BorderData _borderprimaryhover = new BorderData();
        private BorderData _bordersuccess = new BorderData();
        private BorderData _bordersuccesshover = new BorderData();
        private BorderData _borderinfo = new BorderData();
        private BorderData _borderinfohover = new BorderData();
        private BorderData _borderwarning = new BorderData();
        private BorderData _borderwarninghover = new BorderData();
        private BorderData _borderdanger = new BorderData();
        private BorderData _borderdangerhover = new BorderData();
        private BorderData _borderintern = new BorderData();
        private BorderData _borderinternhover = new BorderData();
        private BorderData _borderextern = new BorderData();
        private BorderData _borderexternhover = new BorderData();
        private BorderData _borderdownload = new BorderData();
        private BorderData _borderdownloadhover = new BorderData();
        private BorderData _borderback = new BorderData();
        private BorderData _borderbackhover = new BorderData();
        /// <summary>
        /// The twenty BackgroundData fields follow the same kind-by-kind, base-and-Hover layout as
        /// the borders above.
        /// </summary>
        private BackgroundData _backgrounddefault = new BackgroundData();
        private BackgroundData _backgrounddefaulthover = new BackgroundData();
        private BackgroundData _backgroundprimary = new BackgroundData();
        private BackgroundData _backgroundprimaryhover = new BackgroundData();
        private BackgroundData _backgroundsuccess = new BackgroundData();
        private BackgroundData _backgroundsuccesshover = new BackgroundData();
        private BackgroundData _backgroundinfo = new BackgroundData();
        private BackgroundData _backgroundinfohover = new BackgroundData();
        private BackgroundData _backgroundwarning = new BackgroundData();
        private BackgroundData _backgroundwarninghover = new BackgroundData();
        private BackgroundData _backgrounddanger = new BackgroundData();
        private BackgroundData _backgrounddangerhover = new BackgroundData();
        private BackgroundData _backgroundintern = new BackgroundData();
        private BackgroundData _backgroundinternhover = new BackgroundData();
        private BackgroundData _backgroundextern = new BackgroundData();
        private BackgroundData _backgroundexternhover = new BackgroundData();
        private BackgroundData _backgrounddownload = new BackgroundData();
        private BackgroundData _backgrounddownloadhover = new BackgroundData();
        private BackgroundData _backgroundback = new BackgroundData();
        private BackgroundData _backgroundbackhover = new BackgroundData();
        
        /// <summary>
        /// Each property only reads or writes its backing field, with no checks. A null assigned to
        /// any nested style object is stored as is, and Clone then throws NullReferenceException
        /// when it reaches that member.
        /// </summary>
        public int ButtonIndex {get{ return _buttonindex;} set {_buttonindex = value;} }
        public bool UpdateHtml {get{ return _updatehtml;} set {_updatehtml = value;} }
        public bool Animate {get{ return _animate;} set {_animate = value;} }
        public bool FadeOut {get{ return _fadeout;} set {_fadeout = value;} }
        public bool FocusBorder {get{ return _focusborder;} set {_focusborder = value;} }
        public string AnimationSpeed {get{ return _animationspeed;} set {_animationspeed = value;} }
        /// <summary>
        /// Colours are plain strings. Nothing checks that they are hex codes, so any text,
        /// including an empty string or null, is stored unchanged.
        /// </summary>
        public string ColorDefault {get{ return _colordefault;} set {_colordefault = value;} }
        public string ColorDefaultHover {get{ return _colordefaulthover;} set {_colordefaulthover = value;} }
        public string ColorPrimary {get{ return _colorprimary;} set {_colorprimary = value;} }
        public string ColorPrimaryHover {get{ return _colorprimaryhover;} set {_colorprimaryhover = value;} }
        public string ColorSuccess {get{ return _colorsuccess;} set {_colorsuccess = value;} }
        public string ColorSuccessHover {get{ return _colorsuccesshover;} set {_colorsuccesshover = value;} }
        public string ColorInfo {get{ return _colorinfo;} set {_colorinfo = value;} }
        public string ColorInfoHover {get{ return _colorinfohover;} set {_colorinfohover = value;} }
        public string ColorWarning {get{ return _colorwarning;} set {_colorwarning = value;} }
        public string ColorWarningHover {get{ return _colorwarninghover;} set {_colorwarninghover = value;} }
        public string ColorDanger {get{ return _colordanger;} set {_colordanger = value;} }
        public string ColorDangerHover {get{ return _colordangerhover;} set {_colordangerhover = value;} }
        public string ColorIntern {get{ return _colorintern;} set {_colorintern = value;} }
        public string ColorInternHover {get{ return _colorinternhover;} set {_colorinternhover = value;} }
        public string ColorExtern {get{ return _colorextern;} set {_colorextern = value;} }
        public string ColorExternHover {get{ return _colorexternhover;} set {_colorexternhover = value;} }
        public string ColorDownload {get{ return _colordownload;} set {_colordownload = value;} }
        public string ColorDownloadHover {get{ return _colordownloadhover;} set {_colordownloadhover = value;} }
        public string ColorBack {get{ return _colorback;} set {_colorback = value;} }
        public string ColorBackHover {get{ return _colorbackhover;} set {_colorbackhover = value;} }
        /// <summary>
        /// Like every nested style property below, Font returns the stored object itself rather
        /// than a copy, so a caller who edits it changes this set in place. The setter likewise
        /// keeps the caller's object, so later edits by the caller show up here. Clone is the way
        /// to get an independent copy.
        /// </summary>
        public FontData Font {get{ return _font;} set {_font = value;} }
        public int OffsetFontLarge {get{ return _offsetfontlarge;} set {_offsetfontlarge = value;} }
        public int OffsetFontSmall {get{ return _offsetfontsmall;} set {_offsetfontsmall = value;} }
        public RadiusData RadiusNormal {get{ return _radiusnormal;} set {_radiusnormal = value;} }
        public RadiusData RadiusLarge {get{ return _radiuslarge;} set {_radiuslarge = value;} }
        public RadiusData RadiusSmall {get{ return _radiussmall;} set {_radiussmall = value;} }
        public PaddingData PaddingNormal {get{ return _paddingnormal;} set {_paddingnormal = value;} }
        public PaddingData PaddingLarge {get{ return _paddinglarge;} set {_paddinglarge = value;} }
        public PaddingData PaddingSmall {get{ return _paddingsmall;} set {_paddingsmall = value;} }
        /// <summary>
        /// Shadow and ShadowHover are set and loaded independently, so assigning one leaves the
        /// other as it was.
        /// </summary>
        public ShadowData Shadow {get{ return _shadow;} set {_shadow = value;} }
        public ShadowData ShadowHover {get{ return _shadowhover;} set {_shadowhover = value;} }
        /// <summary>
        /// Setting a Border property stores the caller's object itself. If the same BorderData is
        /// assigned to two kinds, this set keeps them shared. A copy made by Clone gets a separate
        /// clone for each of the two.
        /// </summary>
        public BorderData BorderDefault {get{ return _borderdefault;} set {_borderdefault = value;} }
        public BorderData BorderDefaultHover {get{ return _borderdefaulthover;} set {_borderdefaulthover = value;} }
        public BorderData BorderPrimary {get{ return _borderprimary;} set {_borderprimary = value;} }
        public BorderData BorderPrimaryHover {get{ return _borderprimaryhover;} set {_borderprimaryhover = value;} }
        public BorderData BorderSuccess {get{ return _bordersuccess;} set {_bordersuccess = value;} }
        public BorderData BorderSuccessHover {get{ return _bordersuccesshover;} set {_bordersuccesshover = value;} }
        public BorderData BorderInfo {get{ return _borderinfo;} set {_borderinfo = value;} }
        public BorderData BorderInfoHover {get{ return _borderinfohover;} set {_borderinfohover = value;} }
        public BorderData BorderWarning {get{ return _borderwarning;} set {_borderwarning = value;} }
        public BorderData BorderWarningHover {get{ return _borderwarninghover;} set {_borderwarninghover = value;} }
        public BorderData BorderDanger {get{ return _borderdanger;} set {_borderdanger = value;} }
        public BorderData BorderDangerHover {get{ return _borderdangerhover;} set {_borderdangerhover = value;} }
        public BorderData BorderIntern {get{ return _borderintern;} set {_borderintern = value;} }
        public BorderData BorderInternHover {get{ return _borderinternhover;} set {_borderinternhover = value;} }
        public BorderData BorderExtern {get{ return _borderextern;} set {_borderextern = value;} }
        public BorderData BorderExternHover {get { return _borderexternhover; } set { _borderexternhover = value; } }
        public BorderData BorderDownload {get{ return _borderdownload;} set {_borderdownload = value;} }
        public BorderData BorderDownloadHover {get{ return _borderdownloadhover;} set {_borderdownloadhover = value;} }
        public BorderData BorderBack {get{ return _borderback;} set {_borderback = value;} }
        public BorderData BorderBackHover {get{ return _borderbackhover;} set {_borderbackhover = value;} }
        /// <summary>
        /// Each kind's full look is spread over six members: Color, Border and Background, each in
        /// a base and a Hover version.
        /// </summary>
        public BackgroundData BackgroundDefault {get{ return _backgrounddefault;} set {_backgrounddefault = value;} }
        public BackgroundData BackgroundDefaultHover {get{ return _backgrounddefaulthover;} set {_backgrounddefaulthover = value;} }
        public BackgroundData BackgroundPrimary {get{ return _backgroundprimary;} set {_backgroundprimary = value;} }
        public BackgroundData BackgroundPrimaryHover {get{ return _backgroundprimaryhover;} set {_backgroundprimaryhover = value;} }
        public BackgroundData BackgroundSuccess {get{ return _backgroundsuccess;} set {_backgroundsuccess = value;} }
        public BackgroundData BackgroundSuccessHover {get{ return _backgroundsuccesshover;} set {_backgroundsuccesshover = value;} }
        public BackgroundData BackgroundInfo {get{ return _backgroundinfo;} set {_backgroundinfo = value;} }
        public BackgroundData BackgroundInfoHover {get{ return _backgroundinfohover;} set {_backgroundinfohover = value;} }
        public BackgroundData BackgroundWarning {get{ return _backgroundwarning;} set {_backgroundwarning = value;} }
        public BackgroundData BackgroundWarningHover {get{ return _backgroundwarninghover;} set {_backgroundwarninghover = value;} }
        public BackgroundData BackgroundDanger {get{ return _backgrounddanger;} set {_backgrounddanger = value;} }
        public BackgroundData BackgroundDangerHover {get{ return _backgrounddangerhover;} set {_backgrounddangerhover = value;} }
        public BackgroundData BackgroundIntern {get{ return _backgroundintern;} set {_backgroundintern = value;} }
        public BackgroundData BackgroundInternHover {get{ return _backgroundinternhover;} set {_backgroundinternhover = value;} }
        public BackgroundData BackgroundExtern {get{ return _backgroundextern;} set {_backgroundextern = value;} }
        public BackgroundData BackgroundExternHover {get{ return _backgroundexternhover;} set {_backgroundexternhover = value;} }
        public BackgroundData BackgroundDownload {get{ return _backgrounddownload;} set {_backgrounddownload = value;} }
        public BackgroundData BackgroundDownloadHover {get{ return _backgrounddownloadhover;} set {_backgrounddownloadhover = value;} }
        public BackgroundData BackgroundBack {get{ return _backgroundback;} set {_backgroundback = value;} }
        public BackgroundData BackgroundBackHover {get{ return _backgroundbackhover;} set {_backgroundbackhover = value;} }
        
        /// <summary>
        /// Returns a deep copy, so edits to the copy never reach this instance's nested style
        /// objects. MemberwiseClone copies the ints, bools and strings directly; strings are
        /// immutable, so sharing them is harmless. Every FontData, RadiusData, PaddingData,
        /// ShadowData, BorderData and BackgroundData member is then replaced with its own Clone.
        /// Any new reference-type setting added to this class needs a matching line here, or the
        /// copy and the original will share that object.
        /// </summary>
        public ButtonSetData Clone()
        {
            // After this line, c still points at the same nested objects as this instance. The
            // assignments below are what separate the two.
            ButtonSetData c = (ButtonSetData)(MemberwiseClone());
            // Each assignment goes through c's property setter, which writes c's field and leaves
            // this instance's field pointing at the original object.
            c.Font= this.Font.Clone();
            // Radius and padding for the three sizes each get their own clone. Adjusting the
            // copy's large radius, for example, leaves all three of the original's radii
            // untouched.
            c.RadiusNormal= this.RadiusNormal.Clone();
            c.RadiusLarge= this.RadiusLarge.Clone();
            c.RadiusSmall= this.RadiusSmall.Clone();
            c.PaddingNormal= this.PaddingNormal.Clone();
            c.PaddingLarge= this.PaddingLarge.Clone();
            c.PaddingSmall= this.PaddingSmall.Clone();
            // Shadow and ShadowHover are cloned separately, so in the copy they are always two
            // distinct objects, even if this set held one object in both.
            c.Shadow= this.Shadow.Clone();
            c.ShadowHover= this.ShadowHover.Clone();
            c.BorderDefault= this.BorderDefault.Clone();
            c.BorderDefaultHover= this.BorderDefaultHover.Clone();
            c.BorderPrimary= this.BorderPrimary.Clone();
            c.BorderPrimaryHover= this.BorderPrimaryHover.Clone();
            c.BorderSuccess= this.BorderSuccess.Clone();
            c.BorderSuccessHover= this.BorderSuccessHover.Clone();
            c.BorderInfo= this.BorderInfo.Clone();
            c.BorderInfoHover= this.BorderInfoHover.Clone();
            c.BorderWarning= this.BorderWarning.Clone();
            c.BorderWarningHover= this.BorderWarningHover.Clone();
            c.BorderDanger= this.BorderDanger.Clone();
            c.BorderDangerHover= this.BorderDangerHover.Clone();
            // Backgrounds are copied the same way. After this block, the copy's BackgroundDefault
            // and the original's are different objects holding the values this set had at the time
            // of the call.
            c.BackgroundDefault= this.BackgroundDefault.Clone();
            c.BackgroundDefaultHover= this.BackgroundDefaultHover.Clone();
            c.BackgroundPrimary= this.BackgroundPrimary.Clone();
            c.BackgroundPrimaryHover= this.BackgroundPrimaryHover.Clone();
            c.BackgroundSuccess= this.BackgroundSuccess.Clone();
            c.BackgroundSuccessHover= this.BackgroundSuccessHover.Clone();
            c.BackgroundInfo= this.BackgroundInfo.Clone();
            c.BackgroundInfoHover= this.BackgroundInfoHover.Clone();
            c.BackgroundWarning= this.BackgroundWarning.Clone();
            c.BackgroundWarningHover= this.BackgroundWarningHover.Clone();
            c.BackgroundDanger= this.BackgroundDanger.Clone();
            c.BackgroundDangerHover= this.BackgroundDangerHover.Clone();
            c.BackgroundIntern= this.BackgroundIntern.Clone();
            c.BackgroundInternHover= this.BackgroundInternHover.Clone();
            c.BackgroundExtern= this.BackgroundExtern.Clone();
            c.BackgroundExternHover= this.BackgroundExternHover.Clone();
            c.BackgroundDownload= this.BackgroundDownload.Clone();
            c.BackgroundDownloadHover= this.BackgroundDownloadHover.Clone();
            c.BackgroundBack= this.BackgroundBack.Clone();
            c.BackgroundBackHover= this.BackgroundBackHover.Clone();
            // The Intern, Extern, Download and Back borders are cloned after all the backgrounds.
            // The order has no effect on the result, because each line reads one member of this
            // set and writes one member of c. A new nested member still needs its own line
            // somewhere in this list.
            c.BorderIntern= this.BorderIntern.Clone();
            c.BorderInternHover= this.BorderInternHover.Clone();
            c.BorderExtern= this.BorderExtern.Clone();
            c.BorderExternHover= this.BorderExternHover.Clone();
            c.BorderDownload= this.BorderDownload.Clone();
            c.BorderDownloadHover= this.BorderDownloadHover.Clone();
            c.BorderBack= this.BorderBack.Clone();
            c.BorderBackHover= this.BorderBackHover.Clone();
            // The ints, bools and strings in c were taken at the moment of MemberwiseClone, so
            // later changes to this set's plain values do not show in the returned copy.
            return c;
        }
        
        /// <summary>
        /// Returns true only when both sets serialize to exactly the same string. String ==
        /// compares contents, not references, so which nested objects the two sets happen to hold
        /// plays no part beyond what ends up in the text. Both sets are serialized in full on every
        /// call, so the cost grows with the whole set, not with how early a difference appears.
        /// </summary>
        public bool IsEqual(object Props)
        {
            // Props must be a ButtonSetData. Any other type throws InvalidCastException here
            // instead of returning false.
            ButtonSetData c = (ButtonSetData)Props;
            // Two sets count as equal when their serialized text matches. Every member the
            // serializer writes counts toward the result, including ButtonIndex, UpdateHtml and
            // the animation flags, not only the visual settings.
            return (PHP_Serializer.Serialize(this)==PHP_Serializer.Serialize(c));
        }
        
        /// <summary>
        /// Loads settings from a saved file. The file's key/value table goes through the Hashtable
        /// overload, so both overloads follow the same rules for missing and unknown keys.
        /// </summary>
        public ButtonSetData FillData (string File)
        {
            // Whatever Utils.ReadFile returns is passed straight to the Hashtable overload with no
            // check in between, so every failure rule of that overload applies to file input as
            // well.
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }
        
        /// <summary>
        /// Builds and returns a new ButtonSetData from ht. This instance is never changed, so
        /// callers must use the return value. Keys absent from ht keep the defaults set in the
        /// field initializers, such as ColorDefault "#000000" and OffsetFontLarge 2.
        /// </summary>
        public ButtonSetData FillData(Hashtable ht)
        {
            // d starts from the field initializers, which is where the default for every missing
            // key comes from. This instance's current values are never copied into d, so calling
            // FillData on a customised set does not carry its settings over into the result.
            ButtonSetData d = new ButtonSetData();
            // The generic mapper runs first to fill the simple members. The loop below then
            // rebuilds each nested style object from its own sub-table, and those rebuilt objects
            // replace whatever the mapper set for those keys.
            d = (ButtonSetData)Utils.HashtableToObject(ht,d);
            // Keys are matched exactly and are case-sensitive. A key that matches none of the
            // names below is ignored here. When a key does match, its value must be a Hashtable,
            // or the cast throws InvalidCastException and the whole load fails.
            foreach(String s in ht.Keys)
            {
                // Every branch below follows one pattern: parse the sub-table into a fresh object,
                // then store a clone of it. The stored object is therefore never shared with
                // anything the parser returned. A new nested setting needs its own branch with a
                // key that exactly matches its property name.
                if (s=="RadiusNormal"){
                    // The foreach casts each key to String, so a table holding a non-string key
                    // throws InvalidCastException. Inside each branch, r is only a receiver: the
                    // next line replaces it with the object that FillData returns.
                    RadiusData r = new RadiusData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.RadiusNormal=r.Clone();
                }
                // The ifs are independent, not else-if, so every key is tested against all 49
                // names. A key still matches at most one branch, because the names are all
                // different.
                if (s=="RadiusLarge"){
                    RadiusData r = new RadiusData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.RadiusLarge=r.Clone();
                }
                if (s=="RadiusSmall"){
                    RadiusData r = new RadiusData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.RadiusSmall=r.Clone();
                }
                // The padding keys parallel the radius keys, one sub-table per size. A size
                // missing from the file keeps whatever d already holds for it.
                if (s=="PaddingNormal"){
                    PaddingData r = new PaddingData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.PaddingNormal=r.Clone();
                }
                if (s=="PaddingLarge"){
                    PaddingData r = new PaddingData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.PaddingLarge=r.Clone();
                }
                if (s=="PaddingSmall"){
                    PaddingData r = new PaddingData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.PaddingSmall=r.Clone();
                }
                // Shadow and ShadowHover each need their own key. A file with only "Shadow" leaves
                // ShadowHover as d already has it; it does not receive a copy of the base shadow.
                if (s=="Shadow"){
                    ShadowData r = new ShadowData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.Shadow=r.Clone();
                }
                if (s=="ShadowHover"){
                    ShadowData r = new ShadowData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.ShadowHover=r.Clone();
                }
                // Font is loaded the same way as the other nested settings. A file without a
                // "Font" key keeps a default FontData.
                if (s=="Font"){
                    FontData r = new FontData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.Font=r.Clone();
                }
                // The border and background keys come in pairs, one for the base state and one for
                // the Hover state. Each member of a pair is loaded on its own, so a file can carry
                // one without the other.
                if (s=="BorderDefault"){
                    // Keys are unique within one Hashtable, so each border is assigned at most
                    // once per call and no later branch can overwrite an earlier one.
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderDefault=r.Clone();
                }
                if (s=="BorderDefaultHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderDefaultHover=r.Clone();
                }
                if (s=="BorderPrimary"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderPrimary=r.Clone();
                }
                if (s=="BorderPrimaryHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderPrimaryHover=r.Clone();
                }
                if (s=="BorderSuccess"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderSuccess=r.Clone();
                }
                if (s=="BorderSuccessHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderSuccessHover=r.Clone();
                }
                if (s=="BorderInfo"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderInfo=r.Clone();
                }
                if (s=="BorderInfoHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderInfoHover=r.Clone();
                }
                if (s=="BorderWarning"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderWarning=r.Clone();
                }
                if (s=="BorderWarningHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderWarningHover=r.Clone();
                }
                if (s=="BorderDanger"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderDanger=r.Clone();
                }
                if (s=="BorderDangerHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderDangerHover=r.Clone();
                }
                // The Intern, Extern, Download and Back branches work exactly like those for the
                // first six kinds. In Clone these borders come after the backgrounds, but here
                // they follow Danger directly.
                if (s=="BorderIntern"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderIntern=r.Clone();
                }
                if (s=="BorderInternHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderInternHover=r.Clone();
                }
                if (s=="BorderExtern"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderExtern=r.Clone();
                }
                if (s=="BorderExternHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderExternHover=r.Clone();
                }
                if (s=="BorderDownload"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderDownload=r.Clone();
                }
                if (s=="BorderDownloadHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderDownloadHover=r.Clone();
                }
                if (s=="BorderBack"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderBack=r.Clone();
                }
                if (s=="BorderBackHover"){
                    BorderData r = new BorderData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BorderBackHover=r.Clone();
                }
                // Loading a background does not touch the colour or border of the same kind. A
                // file that lists only BackgroundDanger, for example, changes just that one object
                // in d.
                if (s=="BackgroundDefault"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundDefault=r.Clone();
                }
                if (s=="BackgroundDefaultHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundDefaultHover=r.Clone();
                }
                if (s=="BackgroundPrimary"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundPrimary=r.Clone();
                }
                if (s=="BackgroundPrimaryHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundPrimaryHover=r.Clone();
                }
                if (s=="BackgroundSuccess"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundSuccess=r.Clone();
                }
                if (s=="BackgroundSuccessHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundSuccessHover=r.Clone();
                }
                if (s=="BackgroundInfo"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundInfo=r.Clone();
                }
                if (s=="BackgroundInfoHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundInfoHover=r.Clone();
                }
                if (s=="BackgroundWarning"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundWarning=r.Clone();
                }
                if (s=="BackgroundWarningHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundWarningHover=r.Clone();
                }
                if (s=="BackgroundDanger"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundDanger=r.Clone();
                }
                if (s=="BackgroundDangerHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundDangerHover=r.Clone();
                }
                if (s=="BackgroundIntern"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundIntern=r.Clone();
                }
                if (s=="BackgroundInternHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundInternHover=r.Clone();
                }
                if (s=="BackgroundExtern"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundExtern=r.Clone();
                }
                if (s=="BackgroundExternHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundExternHover=r.Clone();
                }
                if (s=="BackgroundDownload"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundDownload=r.Clone();
                }
                if (s=="BackgroundDownloadHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundDownloadHover=r.Clone();
                }
                if (s=="BackgroundBack"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundBack=r.Clone();
                }
                // BackgroundBackHover is the last name tested. A key outside the 49 listed falls
                // through every branch and affects d only through what the mapper did with it
                // earlier.
                if (s=="BackgroundBackHover"){
                    BackgroundData r = new BackgroundData(); 
                    r=r.FillData((Hashtable)(ht[s]));
                    d.BackgroundBackHover=r.Clone();
                }
            }
            // For each matched key, d holds an object that was parsed and then cloned, so it is
            // separate from ht's sub-table. For unmatched keys, whatever the mapper stored is
            // returned as it is.
            return d;
        }
    }
}
