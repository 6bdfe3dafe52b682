/*
 * Stores the style settings of a search form module: the outer wrapper, the text input in its
 * normal and focused states, the submit control and a search image. Plain fields carry defaults,
 * while each visual part is its own nested data object. Clone deep-copies all of those parts, and
 * IsEqual compares the serialized text of two instances. FillData builds a fresh instance from a
 * Hashtable, or from a file read into one, and then rebuilds each nested part from its own
 * sub-table so that no part is shared with the parsed data.
 */
using System.Windows.Forms;
using static VisualTemplateDesigner.InternClasses.Instances;
using System.Collections;
using Utilities;
using DataObjects;


namespace VisualTemplateDesigner.Structures.Modules.Forms
{
	public class StdSearchData
	{
		/// <summary>
		/// The defaults below survive into any object built by FillData whose Hashtable lacks the
		/// matching key.
		/// </summary>
		private bool _autowidth = false;
		private string _wrappermode = "full-strip";
		private string _awefont = "fa-search";
		private string _awefontcat = "all";
		private string _align = "left";
		private int _margintop = 0;
		private int _marginbottom = 0;
		private int _submitwidth = 20;


		/// <summary>
		/// Nested parts fall into four groups, each with its own font, background, border, shadow,
		/// radius or padding objects: the input, the focused input, the submit control and the
		/// outer wrapper.
		/// </summary>
		private FontData _inputFont = new FontData();
		private FontData _submitFont = new FontData();
		private BackgroundData _inputbackground = new BackgroundData();
		private BorderData _inputborder = new BorderData();
		private ShadowData _inputshadow = new ShadowData();
		private RadiusData _inputradius = new RadiusData();

		/// <summary>
		/// The focus group mirrors the input group but has no padding field, so it holds five parts
		/// against the input group's six.
		/// </summary>
		private FontData _inputfocusFont = new FontData();
		private BackgroundData _inputFocusbackground = new BackgroundData();
		private BorderData _inputFocusborder = new BorderData();
		private ShadowData _inputFocusshadow = new ShadowData();
		private RadiusData _inputFocusradius = new RadiusData();

		private PaddingData _inputpadding = new PaddingData();

		private BackgroundData _submitbackground = new BackgroundData();
		private BorderData _submitborder = new BorderData();
		private ShadowData _submitshadow = new ShadowData();
		private RadiusData _submitradius = new RadiusData();

		private PaddingData _submitpadding = new PaddingData();

		private BackgroundData _background = new BackgroundData();
		private BorderData _border = new BorderData();
		private ShadowData _shadow = new ShadowData();
		private RadiusData _radius = new RadiusData();

		private PaddingData _padding = new PaddingData();
		private ImageObject _searchimage = new ImageObject();
		private bool _updatehtml = false;
		private string _visibilty = "always";
		/// <summary>
		/// Width is kept as a string with default "100", unlike the integer margins and
		/// SubmitWidth.
		/// </summary>
		private string _width = "100";
		private bool _submiticon = false;
		private string _submiticonmode = "awesome";
		private string _submiticontext = "GO";
		private string _cursor = "pointer";
		private bool _width100 = false;

		public bool AutoWidth { get { return _autowidth; } set { _autowidth = value; } }
		public string WrapperMode { get { return _wrappermode; } set { _wrappermode = value; } } // full-strip, wide-strip, strip

		public string AweFont { get { return _awefont; } set { _awefont = value; } }
		public string AweFontCat { get { return _awefontcat; } set { _awefontcat = value; } }


		public string Align { get { return _align; } set { _align = value; } }
		public int MarginTop { get { return _margintop; } set { _margintop = value; } }
		public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }
		public int SubmitWidth { get { return _submitwidth; } set { _submitwidth = value; } }


		public FontData InputFont { get { return _inputFont; } set { _inputFont = value; } }
		public FontData SubmitFont { get { return _submitFont; } set { _submitFont = value; } }
		public BackgroundData InputBackground { get { return _inputbackground; } set { _inputbackground = value; } }
		public BorderData InputBorder { get { return _inputborder; } set { _inputborder = value; } }
		public ShadowData InputShadow { get { return _inputshadow; } set { _inputshadow = value; } }
		public RadiusData InputRadius { get { return _inputradius; } set { _inputradius = value; } }


		public FontData InputFocusFont { get { return _inputfocusFont; } set { _inputfocusFont = value; } }
		public BackgroundData InputFocusBackground { get { return _inputFocusbackground; } set { _inputFocusbackground = value; } }
		public BorderData InputFocusBorder { get { return _inputFocusborder; } set { _inputFocusborder = value; } }
		public ShadowData InputFocusShadow { get { return _inputFocusshadow; } set { _inputFocusshadow = value; } }
		public RadiusData InputFocusRadius { get { return _inputFocusradius; } set { _inputFocusradius = value; } }

		public PaddingData InputPadding { get { return _inputpadding; } set { _inputpadding = value; } }

		public BackgroundData SubmitBackground { get { return _submitbackground; } set { _submitbackground = value; } }
		public BorderData SubmitBorder { get { return _submitborder; } set { _submitborder = value; } }
		public ShadowData SubmitShadow { get { return _submitshadow; } set { _submitshadow = value; } }
		public RadiusData SubmitRadius { get { return _submitradius; } set { _submitradius = value; } }

		public PaddingData SubmitPadding { get { return _submitpadding; } set { _submitpadding = value; } }

		public BackgroundData Background { get { return _background; } set { _background = value; } }
		public BorderData Border { get { return _border; } set { _border = value; } }
		public ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }
		public RadiusData Radius { get { return _radius; } set { _radius = value; } }

		public PaddingData Padding { get { return _padding; } set { _padding = value; } }
		public ImageObject SearchImage { get { return _searchimage; } set { _searchimage = value; } }
		public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
		public string Visibilty { get { return _visibilty; } set { _visibilty = value; } }
		public string Width { get { return _width; } set { _width = value; } }
		public bool SubmitIcon { get { return _submiticon; } set { _submiticon = value; } }
		public string SubmitIconMode { get { return _submiticonmode; } set { _submiticonmode = value; } } // icon, awesome, text, image
		public string SubmitIconText { get { return _submiticontext; } set { _submiticontext = value; } }
		public string Cursor { get { return _cursor; } set { _cursor = value; } }
		public bool Width100 { get { return _width100; } set { _width100 = value; } }


		/// <summary>
		/// MemberwiseClone copies the value and string fields; each reference part is then replaced
		/// by its own Clone so editing the copy never changes the source.
		/// </summary>
		public StdSearchData Clone()
		{
			// Every reference property besides the strings gets a Clone call below. A new nested
			// property needs a line here too, or the copy and the source will keep sharing that
			// object.
			StdSearchData data = (StdSearchData)this.MemberwiseClone();

			data.Background = this.Background.Clone();
			data.Radius = this.Radius.Clone();
			data.Border = this.Border.Clone();
			data.Shadow = this.Shadow.Clone();
			data.Padding = this.Padding.Clone();

			data.InputBackground = this.InputBackground.Clone();
			data.InputRadius = this.InputRadius.Clone();
			data.InputBorder = this.InputBorder.Clone();
			data.InputShadow = this.InputShadow.Clone();
			data.InputPadding = this.InputPadding.Clone();

			data.SubmitBackground = this.SubmitBackground.Clone();
			data.SubmitRadius = this.SubmitRadius.Clone();
			data.SubmitBorder = this.SubmitBorder.Clone();
			data.SubmitShadow = this.SubmitShadow.Clone();
			data.SubmitPadding = this.SubmitPadding.Clone();

			data.InputFont = this.InputFont.Clone();
			data.InputFocusFont = this.InputFocusFont.Clone();
			data.InputFocusBackground = this.InputFocusBackground.Clone();
			data.InputFocusRadius = this.InputFocusRadius.Clone();
			data.InputFocusBorder = this.InputFocusBorder.Clone();
			data.InputFocusShadow = this.InputFocusShadow.Clone();
			data.SubmitFont = this.SubmitFont.Clone();
			data.SearchImage = this.SearchImage.Clone();

			return data;
		}


		/// <summary>
		/// Props of any other type makes the cast throw InvalidCastException. Equality rests
		/// entirely on the two strings PHP_Serializer produces, so properties that serialize the
		/// same compare as equal even when they are distinct object instances.
		/// </summary>
		public bool IsEqual(object Props)
		{
			StdSearchData prop = (StdSearchData)Props;
			string s1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
			string s2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(prop);
			if (s1 == s2)
				return true;
			else
				return false;
		}


		/// <summary>
		/// Loads the Hashtable with Utils.ReadFile and delegates to the Hashtable overload, so both
		/// entry points yield the same result for the same data.
		/// </summary>
		public StdSearchData FillData(string File)
		{
			System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);
			return FillData(ht);
		}

		/// <summary>
		/// Returns a new instance and leaves this one unchanged, so the caller must keep the return
		/// value. HashtableToObject runs first on the whole table. The loop after it gives the
		/// nested keys their final values, so anything the first pass put in those properties is
		/// overwritten.
		/// </summary>
		public StdSearchData FillData(System.Collections.Hashtable ht)
		{
			StdSearchData frm = new StdSearchData();
			frm = (StdSearchData)Utilities.Utils.HashtableToObject(ht, frm);

			// Every key in ht must be a string or the foreach cast throws. The branches are
			// separate ifs rather than else-ifs, but since Hashtable keys are unique at most one
			// branch matches per key. For example, a table whose only nested key is "Shadow"
			// replaces just Shadow, and the other nested parts keep the fresh defaults of frm.
			foreach (string key in ht.Keys)
			{
				// Each branch builds a throwaway object, fills it from the sub-table through that
				// type's own FillData and stores a Clone, so frm never holds the temporary
				// instance itself.
				if (key == "SearchImage")
				{
					ImageObject elm = new ImageObject();
					// The sub-table must be a Hashtable, otherwise this cast throws
					// InvalidCastException and the whole load fails.
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SearchImage = elm.Clone();
				}

				// Outer wrapper parts follow: Background, Padding, Radius, Border and Shadow.
				if (key == "Background")
				{
					BackgroundData elm = new BackgroundData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Background = elm.Clone();
				}

				if (key == "Padding")
				{
					PaddingData elm = new PaddingData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Padding = elm.Clone();
				}

				if (key == "Radius")
				{
					RadiusData elm = new RadiusData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Radius = elm.Clone();
				}

				if (key == "Border")
				{
					BorderData elm = new BorderData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Border = elm.Clone();
				}

				if (key == "Shadow")
				{
					ShadowData elm = new ShadowData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Shadow = elm.Clone();
				}


				// Input and submit parts follow. The key strings must match the property names
				// exactly and case-sensitively, or the sub-table is skipped by this loop.
				if (key == "InputFont")
				{
					FontData elm = new FontData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputFont = elm.Clone();
				}

				if (key == "SubmitFont")
				{
					FontData elm = new FontData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SubmitFont = elm.Clone();
				}

				if (key == "InputBackground")
				{
					BackgroundData elm = new BackgroundData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputBackground = elm.Clone();
				}

				if (key == "InputPadding")
				{
					PaddingData elm = new PaddingData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputPadding = elm.Clone();
				}

				if (key == "InputRadius")
				{
					RadiusData elm = new RadiusData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputRadius = elm.Clone();
				}

				if (key == "InputBorder")
				{
					BorderData elm = new BorderData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputBorder = elm.Clone();
				}

				if (key == "InputShadow")
				{
					ShadowData elm = new ShadowData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputShadow = elm.Clone();
				}

				if (key == "SubmitBackground")
				{
					BackgroundData elm = new BackgroundData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SubmitBackground = elm.Clone();
				}

				if (key == "SubmitPadding")
				{
					PaddingData elm = new PaddingData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SubmitPadding = elm.Clone();
				}

				if (key == "SubmitRadius")
				{
					RadiusData elm = new RadiusData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SubmitRadius = elm.Clone();
				}

				if (key == "SubmitBorder")
				{
					BorderData elm = new BorderData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SubmitBorder = elm.Clone();
				}

				if (key == "SubmitShadow")
				{
					ShadowData elm = new ShadowData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.SubmitShadow = elm.Clone();
				}


				// Focused-input parts follow. They are restored independently of the plain input
				// parts, so a table holding only InputBorder leaves InputFocusBorder at its
				// default.
				if (key == "InputFocusFont")
				{
					FontData elm = new FontData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputFocusFont = elm.Clone();
				}

				if (key == "InputFocusBackground")
				{
					BackgroundData elm = new BackgroundData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputFocusBackground = elm.Clone();
				}

				if (key == "InputFocusRadius")
				{
					RadiusData elm = new RadiusData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputFocusRadius = elm.Clone();
				}

				if (key == "InputFocusBorder")
				{
					BorderData elm = new BorderData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputFocusBorder = elm.Clone();
				}

				if (key == "InputFocusShadow")
				{
					ShadowData elm = new ShadowData();
					elm = elm.FillData((System.Collections.Hashtable)ht[key]);
					frm.InputFocusShadow = elm.Clone();
				}




			}

			// Any nested property whose key was absent still holds the object created in the field
			// initializer of frm.
			return frm;
		}
	}
}
