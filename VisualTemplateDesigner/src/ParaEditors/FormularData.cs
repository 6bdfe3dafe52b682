/*
 * Holds every setting of the form paragraph: plain numbers, flags and text values, and 43 nested
 * style objects for padding, font, background, border, radius and shadow. Each nested object is
 * created fresh per instance, so a new FormularData never shares them with another. Clone copies
 * the plain values with MemberwiseClone and then replaces each nested object with its own copy.
 * FillData loads a saved table into a new default instance, first through Utils.HashtableToObject
 * and then by rebuilding each nested object whose key appears. IsEqual compares two instances by
 * their serialized text, so anything the serializer writes takes part.
 */
using System.Collections;
using DataObjects;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Settings of the contact form paragraph ("Form"), edited by Formular: the form, its field
    /// sets, legends, inputs, check boxes and radio buttons, the focus, warning and error states,
    /// the comment and the submit button. The defaults are those the editor's controls start with.
    /// </summary>
    public class FormularData
    {
        /// <summary>
        /// Sizes, paddings and margins start at the defaults below; the setters accept any int,
        /// including zero and negative values, and nothing here clamps or checks them.
        /// </summary>
        private int _formwidth = 600;
        private int _formmaxwidth = 100;
        private int _inputheight = 20;
        private int _checksize = 100;
        private int _radiosize = 100;
        private int _inputpad = 20;
        private int _inputmargin = 5;
        private int _btnminwidth = 120;
        private int _btnmargin = 0;
        /// <summary>
        /// The four align values for regular and fancy check boxes and radio buttons all start at 0
        /// and are kept apart, so the check box and radio settings can differ.
        /// </summary>
        private int _cbregularalign = 0;
        private int _cbfancyalign = 0;
        private int _radioregularalign = 0;
        private int _radiofancyalign = 0;
        private int _ratio = 25;
        /// <summary>
        /// Index starts at -1 while _Index starts at 0; they use the separate backing fields _index
        /// and __index, which differ only by one underscore and are easy to mix up.
        /// </summary>
        private int _index = -1;
        private int __index = 0;
        private bool _updatehtml = false;
        private bool _formcenter = false;
        /// <summary>
        /// Both flags start off false, while CommentColor and FocusColor below still hold colour
        /// values, so a colour field can carry a value while its flag stays false.
        /// </summary>
        private bool _commentcoloractive = false;
        private bool _focuscoloractive = false;
        /// <summary>
        /// Positions and modes are plain strings; no list of allowed values is kept here, so any
        /// text can be stored and serialized.
        /// </summary>
        private string _labelposition = "top";
        /// <summary>
        /// The default button type is two space-separated CSS class names held in one string.
        /// </summary>
        private string _btntype = "btn btn-default";
        private string _btnposition = "left";
        private string _selectmode = "standard";
        private string _checkmode = "standard";
        private string _radiomode = "standard";
        private string _warningposition = "before-control-parent";
        /// <summary>
        /// Colours are kept as text in "#rrggbb" form; the setters take any string as given.
        /// </summary>
        private string _commentcolor = "#777777";
        private string _focuscolor = "#66afe9";
        private string _checkcolor = "#333333";
        private string _radiocolor = "#333333";
        /// <summary>
        /// Every nested object is set when the instance is created, so on a new instance none of
        /// the properties below is null, and Clone and FillData can call into them directly.
        /// </summary>
        private PaddingData _formpadding = new PaddingData();
        private PaddingData _fieldpadding = new PaddingData();
        /// <summary>
        /// FieldMargin and CommentMargin are margins but reuse PaddingData, so they are stored and
        /// loaded the same way as the paddings.
        /// </summary>
        private PaddingData _fieldmargin = new PaddingData();
        private PaddingData _legendpadding = new PaddingData();
        private PaddingData _inputpadding = new PaddingData();
        private PaddingData _buttonpadding = new PaddingData();
        private PaddingData _commentpadding = new PaddingData();
        private PaddingData _commentmargin = new PaddingData();
        /// <summary>
        /// Six fonts: form, field, legend, input, warning and error.
        /// </summary>
        private FontData _formfont = new FontData();
        private FontData _fieldfont = new FontData();
        private FontData _legendfont = new FontData();
        private FontData _inputfont = new FontData();
        private FontData _warningfont = new FontData();
        private FontData _errorfont = new FontData();
        /// <summary>
        /// Ten backgrounds; check boxes, radio buttons and the focus, warning and error states each
        /// have their own.
        /// </summary>
        private BackgroundData _formbackground = new BackgroundData();
        private BackgroundData _fieldbackground = new BackgroundData();
        private BackgroundData _legendbackground = new BackgroundData();
        private BackgroundData _inputbackground = new BackgroundData();
        private BackgroundData _checkbackground = new BackgroundData();
        private BackgroundData _radiobackground = new BackgroundData();
        private BackgroundData _focusbackground = new BackgroundData();
        private BackgroundData _warningbackground = new BackgroundData();
        private BackgroundData _errorbackground = new BackgroundData();
        private BackgroundData _commentbackground = new BackgroundData();
        /// <summary>
        /// Eight borders; check boxes and radio buttons have none of their own.
        /// </summary>
        private BorderData _formborder = new BorderData();
        private BorderData _fieldborder = new BorderData();
        private BorderData _legendborder = new BorderData();
        private BorderData _inputborder = new BorderData();
        private BorderData _focusborder = new BorderData();
        private BorderData _warningborder = new BorderData();
        private BorderData _errorborder = new BorderData();
        private BorderData _commentborder = new BorderData();
        /// <summary>
        /// Five radii, for form, field, legend, input and comment only.
        /// </summary>
        private RadiusData _formradius = new RadiusData();
        private RadiusData _fieldradius = new RadiusData();
        private RadiusData _legendradius = new RadiusData();
        private RadiusData _inputradius = new RadiusData();
        private RadiusData _commentradius = new RadiusData();
        /// <summary>
        /// Six shadows; the focus state has one, but warning and error do not.
        /// </summary>
        private ShadowData _formshadow = new ShadowData();
        private ShadowData _fieldshadow = new ShadowData();
        private ShadowData _legendshadow = new ShadowData();
        private ShadowData _inputshadow = new ShadowData();
        private ShadowData _focusshadow = new ShadowData();
        private ShadowData _commentshadow = new ShadowData();

        /// <summary>
        /// The properties read and write the fields directly, with no checks and no change
        /// notification; a caller that changes a value must itself see to redrawing.
        /// </summary>
        public int FormWidth { get { return _formwidth; } set { _formwidth = value; } }
        public int FormMaxWidth { get { return _formmaxwidth; } set { _formmaxwidth = value; } }
        public int InputHeight { get { return _inputheight; } set { _inputheight = value; } }
        public int CheckSize { get { return _checksize; } set { _checksize = value; } }
        public int RadioSize { get { return _radiosize; } set { _radiosize = value; } }
        public int InputPad { get { return _inputpad; } set { _inputpad = value; } }
        public int InputMargin { get { return _inputmargin; } set { _inputmargin = value; } }
        public int BtnMinWidth { get { return _btnminwidth; } set { _btnminwidth = value; } }
        public int BtnMargin { get { return _btnmargin; } set { _btnmargin = value; } }
        public int CbRegularAlign { get { return _cbregularalign; } set { _cbregularalign = value; } }
        public int CbFancyAlign { get { return _cbfancyalign; } set { _cbfancyalign = value; } }
        public int RadioRegularAlign { get { return _radioregularalign; } set { _radioregularalign = value; } }
        public int RadioFancyAlign { get { return _radiofancyalign; } set { _radiofancyalign = value; } }
        public int Ratio { get { return _ratio; } set { _ratio = value; } }
        public int Index { get { return _index; } set { _index = value; } }
        /// <summary>
        /// _Index wraps __index, not _index; Index above is the one that wraps _index.
        /// </summary>
        public int _Index { get { return __index; } set { __index = value; } }
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        public bool FormCenter { get { return _formcenter; } set { _formcenter = value; } }
        public bool CommentColorActive { get { return _commentcoloractive; } set { _commentcoloractive = value; } }
        public bool FocusColorActive { get { return _focuscoloractive; } set { _focuscoloractive = value; } }
        public string LabelPosition { get { return _labelposition; } set { _labelposition = value; } }
        public string BtnType { get { return _btntype; } set { _btntype = value; } }
        public string BtnPosition { get { return _btnposition; } set { _btnposition = value; } }
        public string SelectMode { get { return _selectmode; } set { _selectmode = value; } }
        public string CheckMode { get { return _checkmode; } set { _checkmode = value; } }
        public string RadioMode { get { return _radiomode; } set { _radiomode = value; } }
        public string WarningPosition { get { return _warningposition; } set { _warningposition = value; } }
        public string CommentColor { get { return _commentcolor; } set { _commentcolor = value; } }
        public string FocusColor { get { return _focuscolor; } set { _focuscolor = value; } }
        public string CheckColor { get { return _checkcolor; } set { _checkcolor = value; } }
        public string RadioColor { get { return _radiocolor; } set { _radiocolor = value; } }
        /// <summary>
        /// The nested getters return the live object, not a copy, so changing its members changes
        /// this instance; use Clone first when the original must stay as it is.
        /// </summary>
        public PaddingData FormPadding { get { return _formpadding; } set { _formpadding = value; } }
        public PaddingData FieldPadding { get { return _fieldpadding; } set { _fieldpadding = value; } }
        public PaddingData FieldMargin { get { return _fieldmargin; } set { _fieldmargin = value; } }
        public PaddingData LegendPadding { get { return _legendpadding; } set { _legendpadding = value; } }
        public PaddingData InputPadding { get { return _inputpadding; } set { _inputpadding = value; } }
        public PaddingData ButtonPadding { get { return _buttonpadding; } set { _buttonpadding = value; } }
        public PaddingData CommentPadding { get { return _commentpadding; } set { _commentpadding = value; } }
        public PaddingData CommentMargin { get { return _commentmargin; } set { _commentmargin = value; } }
        public FontData FormFont { get { return _formfont; } set { _formfont = value; } }
        public FontData FieldFont { get { return _fieldfont; } set { _fieldfont = value; } }
        public FontData LegendFont { get { return _legendfont; } set { _legendfont = value; } }
        public FontData InputFont { get { return _inputfont; } set { _inputfont = value; } }
        public FontData WarningFont { get { return _warningfont; } set { _warningfont = value; } }
        public FontData ErrorFont { get { return _errorfont; } set { _errorfont = value; } }
        public BackgroundData FormBackground { get { return _formbackground; } set { _formbackground = value; } }
        public BackgroundData FieldBackground { get { return _fieldbackground; } set { _fieldbackground = value; } }
        public BackgroundData LegendBackground { get { return _legendbackground; } set { _legendbackground = value; } }
        public BackgroundData InputBackground { get { return _inputbackground; } set { _inputbackground = value; } }
        public BackgroundData CheckBackground { get { return _checkbackground; } set { _checkbackground = value; } }
        public BackgroundData RadioBackground { get { return _radiobackground; } set { _radiobackground = value; } }
        public BackgroundData FocusBackground { get { return _focusbackground; } set { _focusbackground = value; } }
        public BackgroundData WarningBackground { get { return _warningbackground; } set { _warningbackground = value; } }
        public BackgroundData ErrorBackground { get { return _errorbackground; } set { _errorbackground = value; } }
        public BackgroundData CommentBackground { get { return _commentbackground; } set { _commentbackground = value; } }
        public BorderData FormBorder { get { return _formborder; } set { _formborder = value; } }
        public BorderData FieldBorder { get { return _fieldborder; } set { _fieldborder = value; } }
        public BorderData LegendBorder { get { return _legendborder; } set { _legendborder = value; } }
        public BorderData InputBorder { get { return _inputborder; } set { _inputborder = value; } }
        public BorderData FocusBorder { get { return _focusborder; } set { _focusborder = value; } }
        public BorderData WarningBorder { get { return _warningborder; } set { _warningborder = value; } }
        public BorderData ErrorBorder { get { return _errorborder; } set { _errorborder = value; } }
        public BorderData CommentBorder { get { return _commentborder; } set { _commentborder = value; } }
        public RadiusData FormRadius { get { return _formradius; } set { _formradius = value; } }
        public RadiusData FieldRadius { get { return _fieldradius; } set { _fieldradius = value; } }
        public RadiusData LegendRadius { get { return _legendradius; } set { _legendradius = value; } }
        public RadiusData InputRadius { get { return _inputradius; } set { _inputradius = value; } }
        public RadiusData CommentRadius { get { return _commentradius; } set { _commentradius = value; } }
        public ShadowData FormShadow { get { return _formshadow; } set { _formshadow = value; } }
        public ShadowData FieldShadow { get { return _fieldshadow; } set { _fieldshadow = value; } }
        public ShadowData LegendShadow { get { return _legendshadow; } set { _legendshadow = value; } }
        public ShadowData InputShadow { get { return _inputshadow; } set { _inputshadow = value; } }
        public ShadowData FocusShadow { get { return _focusshadow; } set { _focusshadow = value; } }
        public ShadowData CommentShadow { get { return _commentshadow; } set { _commentshadow = value; } }

        /// <summary>
        /// Every nested style object is copied, so editing the copy leaves this instance as it is.
        /// </summary>
        public FormularData Clone()
        {
            // MemberwiseClone already gives the copy its own ints and bools, and shares the
            // strings, which cannot change in place; only the nested objects still point at this
            // instance's and are replaced below.
            FormularData c = (FormularData)MemberwiseClone();
            // Each nested property must be non-null here, or calling Clone on it throws
            // NullReferenceException. A new nested property must be added both to this list and to
            // FillData, or copies will share it and loading will not rebuild it.
            c.FormPadding = FormPadding.Clone();
            c.FieldPadding = FieldPadding.Clone();
            c.FieldMargin = FieldMargin.Clone();
            c.LegendPadding = LegendPadding.Clone();
            c.InputPadding = InputPadding.Clone();
            c.ButtonPadding = ButtonPadding.Clone();
            c.CommentPadding = CommentPadding.Clone();
            c.CommentMargin = CommentMargin.Clone();
            c.FormFont = FormFont.Clone();
            c.FieldFont = FieldFont.Clone();
            c.LegendFont = LegendFont.Clone();
            c.InputFont = InputFont.Clone();
            c.WarningFont = WarningFont.Clone();
            c.ErrorFont = ErrorFont.Clone();
            c.FormBackground = FormBackground.Clone();
            c.FieldBackground = FieldBackground.Clone();
            c.LegendBackground = LegendBackground.Clone();
            c.InputBackground = InputBackground.Clone();
            c.CheckBackground = CheckBackground.Clone();
            c.RadioBackground = RadioBackground.Clone();
            c.FocusBackground = FocusBackground.Clone();
            c.WarningBackground = WarningBackground.Clone();
            c.ErrorBackground = ErrorBackground.Clone();
            c.CommentBackground = CommentBackground.Clone();
            c.FormBorder = FormBorder.Clone();
            c.FieldBorder = FieldBorder.Clone();
            c.LegendBorder = LegendBorder.Clone();
            c.InputBorder = InputBorder.Clone();
            c.FocusBorder = FocusBorder.Clone();
            c.WarningBorder = WarningBorder.Clone();
            c.ErrorBorder = ErrorBorder.Clone();
            c.CommentBorder = CommentBorder.Clone();
            c.FormRadius = FormRadius.Clone();
            c.FieldRadius = FieldRadius.Clone();
            c.LegendRadius = LegendRadius.Clone();
            c.InputRadius = InputRadius.Clone();
            c.CommentRadius = CommentRadius.Clone();
            c.FormShadow = FormShadow.Clone();
            c.FieldShadow = FieldShadow.Clone();
            c.LegendShadow = LegendShadow.Clone();
            c.InputShadow = InputShadow.Clone();
            c.FocusShadow = FocusShadow.Clone();
            c.CommentShadow = CommentShadow.Clone();
            return c;
        }

        /// <summary>
        /// Props must be a FormularData, or the cast throws InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            FormularData c = (FormularData)Props;
            // Equal means the two serialized strings are identical; for example, two instances
            // that differ only in FormWidth, 600 against 601, give different text, so the result
            // is false.
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }

        /// <summary>
        /// The file is read into a Hashtable and handed to the table overload, so both paths build
        /// the result the same way.
        /// </summary>
        public FormularData FillData(string File)
        {
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }

        /// <summary>
        /// Builds a new instance from a saved table; keys that are missing keep the defaults.
        /// </summary>
        public FormularData FillData(Hashtable ht)
        {
            // The defaults come from a new FormularData, not from this, so calling FillData on an
            // edited instance neither uses nor changes its values; d is always a new object.
            FormularData d = (FormularData)Utils.HashtableToObject(ht, new FormularData());
            // Each key is cast to string as it is read, so a table with a non-string key throws
            // InvalidCastException here.
            foreach (string key in ht.Keys)
            {
                // At most one test in this list matches per key, because the 43 names are
                // distinct, and keys that name plain values fall through all of them. For example,
                // a table holding only "FormWidth" and "FormShadow" leaves FormWidth to
                // HashtableToObject and rebuilds FormShadow from its sub-table here. The other 42
                // nested objects stay as they were in d after HashtableToObject.
                if (key == "FormPadding") d.FormPadding = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldPadding") d.FieldPadding = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldMargin") d.FieldMargin = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "LegendPadding") d.LegendPadding = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "InputPadding") d.InputPadding = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "ButtonPadding") d.ButtonPadding = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "CommentPadding") d.CommentPadding = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                if (key == "CommentMargin") d.CommentMargin = new PaddingData().FillData((Hashtable)ht[key]).Clone();
                // A nested value that is not a Hashtable makes the cast throw
                // InvalidCastException, and the load stops there.
                if (key == "FormFont") d.FormFont = new FontData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldFont") d.FieldFont = new FontData().FillData((Hashtable)ht[key]).Clone();
                if (key == "LegendFont") d.LegendFont = new FontData().FillData((Hashtable)ht[key]).Clone();
                if (key == "InputFont") d.InputFont = new FontData().FillData((Hashtable)ht[key]).Clone();
                if (key == "WarningFont") d.WarningFont = new FontData().FillData((Hashtable)ht[key]).Clone();
                if (key == "ErrorFont") d.ErrorFont = new FontData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FormBackground") d.FormBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldBackground") d.FieldBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "LegendBackground") d.LegendBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "InputBackground") d.InputBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "CheckBackground") d.CheckBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "RadioBackground") d.RadioBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FocusBackground") d.FocusBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "WarningBackground") d.WarningBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "ErrorBackground") d.ErrorBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "CommentBackground") d.CommentBackground = new BackgroundData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FormBorder") d.FormBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldBorder") d.FieldBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "LegendBorder") d.LegendBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "InputBorder") d.InputBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FocusBorder") d.FocusBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "WarningBorder") d.WarningBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "ErrorBorder") d.ErrorBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "CommentBorder") d.CommentBorder = new BorderData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FormRadius") d.FormRadius = new RadiusData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldRadius") d.FieldRadius = new RadiusData().FillData((Hashtable)ht[key]).Clone();
                if (key == "LegendRadius") d.LegendRadius = new RadiusData().FillData((Hashtable)ht[key]).Clone();
                if (key == "InputRadius") d.InputRadius = new RadiusData().FillData((Hashtable)ht[key]).Clone();
                if (key == "CommentRadius") d.CommentRadius = new RadiusData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FormShadow") d.FormShadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FieldShadow") d.FieldShadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
                if (key == "LegendShadow") d.LegendShadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
                if (key == "InputShadow") d.InputShadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
                if (key == "FocusShadow") d.FocusShadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
                // Calling Clone on the object FillData returns gives d a copy of its own for each
                // nested key, the same as every line above.
                if (key == "CommentShadow") d.CommentShadow = new ShadowData().FillData((Hashtable)ht[key]).Clone();
            }
            // Nested keys missing from the table leave d with whatever HashtableToObject gave it,
            // starting from the fresh default objects.
            return d;
        }
    }
}
