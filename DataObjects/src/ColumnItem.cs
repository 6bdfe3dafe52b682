/*
 * Gathers every style setting of one column. These are its background, shadow, border and radius;
 * fonts for Text, Link, LinkHover and three alternative texts with a colour each; three paddings;
 * HorMargin; and the H2Data and Hl settings. A column is loaded from a file through Utils.ReadFile
 * or from a Hashtable. FillData then rebuilds each nested member whose key appears in the table,
 * using that member's own loader. Clone copies the column and then each nested member separately,
 * and IsEqual compares two columns by their PHP_Serializer text.
 */
using System;
using System.Collections;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace DataObjects
{
	// ********************************************************************
	// ColumnItem
	// ********************************************************************
	
	[Serializable]
	public class ColumnItem
	{
		/// <summary>
		/// Each member gets its own instance from its field initializer, so a new ColumnItem has no
		/// null members and no two columns share one.
		/// </summary>
		private BackgroundData _background = new BackgroundData();
		public BackgroundData Background
		{
			get { return _background; }
			set { _background = value; }
		}
		
		private ShadowData _shadow = new ShadowData();
		public ShadowData Shadow
		{
			get { return _shadow; }
			set { _shadow = value; }
		}
		
		private BorderData _border = new BorderData();
		public BorderData Border
		{
			get { return _border; }
			set { _border = value; }
		}
		
		private RadiusData _radius = new RadiusData();
		public RadiusData Radius
		{
			get { return _radius; }
			set { _radius = value; }
		} 
		
		//normal
		private FontData _text = new FontData();
		public FontData Text
		{
			get { return _text; }
			set { _text = value; }
		}
		
		//link
		private FontData _link = new FontData();
		public FontData Link
		{
			get { return _link; }
			set { _link = value; }
		}
		
		//link hover
		private FontData _linkhover = new FontData();
		public FontData LinkHover
		{
			get { return _linkhover; }
			set { _linkhover = value; }
		} 
		
		//alternative colors
		private FontData _textalt1 = new FontData();
		public FontData TextAlt1
		{
			get { return _textalt1; }
			set { _textalt1 = value; }
		}
		/// <summary>
		/// Each alternative text has a FontData plus a separate ColorData; that ColorData is a
		/// plain one, so AllowTransparent starts false.
		/// </summary>
		private ColorData _textalt1c = new ColorData();
		public ColorData TextAlt1C
		{
			get { return _textalt1c; }
			set { _textalt1c = value; }
		}
		
		private FontData _textalt2 = new FontData();
		public FontData TextAlt2
		{
			get { return _textalt2; }
			set { _textalt2 = value; }
		}
		private ColorData _textalt2c = new ColorData();
		public ColorData TextAlt2C
		{
			get { return _textalt2c; }
			set { _textalt2c = value; }
		}
		
		private FontData _textalt3 = new FontData();
		public FontData TextAlt3
		{
			get { return _textalt3; }
			set { _textalt3 = value; }
		}
		private ColorData _textalt3c = new ColorData();
		public ColorData TextAlt3C
		{
			get { return _textalt3c; }
			set { _textalt3c = value; }
		} 
		
		//paddings
		private PaddingData _padding = new PaddingData();
		public PaddingData Padding
		{
			get { return _padding; }
			set { _padding = value; }
		}
		
		private PaddingData _parapadding = new PaddingData();
		public PaddingData ParaPadding
		{
			get { return _parapadding; }
			set { _parapadding = value; }
		}
		
		private int _hormargin = 0;
		public int HorMargin
		{
			get { return _hormargin; }
			set { _hormargin = value; }
		}
				
		private ParagraphData.H2 _h2data = new ParagraphData.H2();
		public ParagraphData.H2 H2Data
		{
			get { return _h2data; }
			set { _h2data = value; }
		}
		
		private PaddingData _hlpadding = new PaddingData();
		public PaddingData HlPadding
		{
			get { return _hlpadding; }
			set { _hlpadding = value; }
		}
		
		private ColorData _hlcolor = new ColorData();
		public ColorData HlColor
		{
			get { return _hlcolor; }
			set { _hlcolor = value; }
		}
		
		private BackgroundData _hlbackground = new BackgroundData();
		public BackgroundData HlBackground
		{
			get { return _hlbackground; }
			set { _hlbackground = value; }
		}
		
		/// <summary>
		/// Two columns are equal when both serialize to the same text; an argument of another type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public bool IsEqual(object data)
		{
			ColumnItem props2 = (ColumnItem) data;
			return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(props2);
		}
		
		/// <summary>
		/// MemberwiseClone first copies HorMargin and every reference, and each reference member is
		/// then replaced by its own Clone, so the copy shares no nested object with the original. A
		/// member added later needs its own line here, or the copy keeps sharing it.
		/// </summary>
		public ColumnItem Clone()
		{
			ColumnItem props2 = (ColumnItem) this.MemberwiseClone();
			
			props2.Background = this.Background.Clone();
			props2.Radius = this.Radius.Clone();
			props2.Border = this.Border.Clone();
			props2.Shadow = this.Shadow.Clone();
				
			props2.Text = this.Text.Clone();
			props2.Link = this.Link.Clone();
			props2.LinkHover = this.LinkHover.Clone();
			
			props2.TextAlt1 = this.TextAlt1.Clone();
			props2.TextAlt1C = this.TextAlt1C.Clone();
			props2.TextAlt2 = this.TextAlt2.Clone();
			props2.TextAlt2C = this.TextAlt2C.Clone();
			props2.TextAlt3 = this.TextAlt3.Clone();
			props2.TextAlt3C = this.TextAlt3C.Clone();
			
			props2.Padding = this.Padding.Clone();
			props2.H2Data = this.H2Data.Clone();
			props2.ParaPadding = this.ParaPadding.Clone();
			props2.HlBackground = this.HlBackground.Clone();
			props2.HlColor = this.HlColor.Clone();
			props2.HlPadding = this.HlPadding.Clone();
			
			return props2;
		}
			
		 /// <summary>
		 /// Reads the file into a Hashtable with Utils.ReadFile, then loads from it exactly as the
		 /// Hashtable overload does; this instance is not changed.
		 /// </summary>
		 public ColumnItem FillData(string File)
        {
        	Hashtable ht = Utils.ReadFile(File);
        	return FillData(ht);
        }
        
        /// <summary>
        /// Returns a new ColumnItem and leaves this one unchanged. The flat fill comes first, then
        /// the loop rebuilds each nested member present in ht, so a nested table always decides its
        /// member. Members without a key stay as HashtableToObject left them, and key order does
        /// not matter because each key appears once.
        /// </summary>
        public ColumnItem FillData(Hashtable ht)
        {   
                                         
        	ColumnItem tmp = new ColumnItem();
        	tmp = (ColumnItem) Utils.HashtableToObject(ht, tmp);
        	
        	foreach (string k in ht.Keys)
    		{
        		// The four colour members are read straight through HashtableToObject, while the
        		// other members go through their own loaders, which also handle their nested
        		// tables. A value that is not a Hashtable under any of these keys makes its cast
        		// throw InvalidCastException.
        		if (k == "TextAlt1C") {
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.TextAlt1C = props.Clone();
        		}
        		if (k == "TextAlt2C") {
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.TextAlt2C = props.Clone();
        		}
        		if (k == "TextAlt3C") {
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.TextAlt3C = props.Clone();
        		}
        		if (k == "HlColor") {
        			ColorData props = new ColorData();
        			props = (ColorData) Utils.HashtableToObject((Hashtable)ht[k],props);
        			tmp.HlColor = props.Clone();
        		}
        		// BackgroundData.FillData reads the deco settings from this Background table
        		// itself, so they must sit under a BackDeco key inside it.
        		if (k == "Background") {
        			BackgroundData props = new BackgroundData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Background = props.Clone();
        		}
        		if (k == "HlBackground") {
        			BackgroundData props = new BackgroundData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.HlBackground = props.Clone();
        		}
        		// H2 is loaded through its Fill method, unlike every other member here, which uses
        		// FillData.
        		if (k == "H2Data") {
        			ParagraphData.H2 props = new ParagraphData.H2();
        			props = props.Fill((Hashtable)ht[k]);
        			tmp.H2Data = props.Clone();
        		}
        		if (k == "Border") {
        			BorderData props = new BorderData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Border = props.Clone();
        		}
        		if (k == "Radius") {
        			RadiusData props = new RadiusData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Radius = props.Clone();
        		}
        		if (k == "Shadow") {
        			ShadowData props = new ShadowData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Shadow = props.Clone();
        		}
        		// FontData.FillData also rebuilds FontSize, LineHeight and TextShadow from the
        		// tables nested inside each font table.
        		if (k == "Text") {
        			FontData props = new FontData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Text = props.Clone();
        		}
        		if (k == "Link") {
        			FontData props = new FontData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Link = props.Clone();
        		}
        		if (k == "LinkHover") {
        			FontData props = new FontData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.LinkHover = props.Clone();
        		}
        		if (k == "TextAlt1") {
        			FontData props = new FontData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.TextAlt1 = props.Clone();
        		}
        		if (k == "TextAlt2") {
        			FontData props = new FontData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.TextAlt2 = props.Clone();
        		}
        		if (k == "TextAlt3") {
        			FontData props = new FontData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.TextAlt3 = props.Clone();
        		}
        		if (k == "Padding") {
        			PaddingData props = new PaddingData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.Padding = props.Clone();
        		}
        		if (k == "ParaPadding") {
        			PaddingData props = new PaddingData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.ParaPadding = props.Clone();
        		}
        		if (k == "HlPadding") {
        			PaddingData props = new PaddingData();
        			props = props.FillData((Hashtable)ht[k]);
        			tmp.HlPadding = props.Clone();
        		}
    		
        	} //foreach ht
        	
       		return tmp;
        }  
	
	} //ColumnItem
}
