/*
 * Holds the settings for the HR: a height, an update flag and nested margin, border, radius,
 * shadow and background objects. It can deep-copy them, compare them and load them.
 * FillData(string) reads a file into a Hashtable and passes it to FillData(Hashtable), which
 * copies flat values first and then rebuilds each nested setting from its own sub-table.
 */
using System.Collections;
using System.IO;
using DataObjects;
using Utilities;
using System.Windows.Forms;

namespace VisualTemplateDesigner.ParaEditors
{
	// Properties for HR
	public class FooterHrData
	{	private bool _updatehtml = false; 
		private int _hrheight = 1;
		private PaddingData _hrmargin = new PaddingData();
		private BorderData _hrborder = new BorderData();
		private RadiusData _hrradius = new RadiusData();
		private ShadowData _hrshadow = new ShadowData();
		private BackgroundData _hrbg = new BackgroundData();
		public bool UpdateHtml{get{return _updatehtml;}set{_updatehtml=value;}}
		public int HrHeight{get{return _hrheight;}set{_hrheight=value;}}
		public PaddingData HrMargin{get{return _hrmargin;}set{_hrmargin=value;}}
		public BorderData HrBorder{get{return _hrborder;}set{_hrborder=value;}}
		public RadiusData HrRadius{get{return _hrradius;}set{_hrradius=value;}}
		public ShadowData HrShadow{get{return _hrshadow;}set{_hrshadow=value;}}
		public BackgroundData HrBg{get{return _hrbg;}set{_hrbg=value;}}
		public FooterHrData Clone()
		{
			// MemberwiseClone copies the value fields (UpdateHtml, HrHeight) and the references to
			// the nested settings.
			FooterHrData hrProps = (FooterHrData)MemberwiseClone();
			// Each nested object is replaced by its own clone, so editing the copy's settings
			// leaves the original's untouched.
			hrProps.HrMargin = HrMargin.Clone();
			hrProps.HrBg = HrBg.Clone();
			hrProps.HrBorder = HrBorder.Clone();
			hrProps.HrRadius = HrRadius.Clone();
			hrProps.HrShadow = HrShadow.Clone();
			return hrProps;
		}
		/// <summary>
		/// Props must be a FooterHrData, because any other type makes the cast throw.
		/// </summary>
		public bool IsEqual(object Props)
		{	FooterHrData hrProps = (FooterHrData)Props;
			// Equality is decided by comparing the two serialized strings, so every serialized
			// value takes part.
			return VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) == VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(hrProps);
		}
		public FooterHrData FillData(string File)
		{	Hashtable ht = Utils.ReadFile(File);
			return FillData(ht);
		}
		public FooterHrData FillData(Hashtable ht)
		{	FooterHrData hrprops = new FooterHrData();
			// Flat values are mapped first; the loop below then overwrites matching nested
			// properties.
			hrprops = (FooterHrData) Utils.HashtableToObject(ht, hrprops);
			foreach (string key in ht.Keys)
			{	if (key == "HrMargin") {PaddingData p = new PaddingData();p = p.FillData((Hashtable)ht[key]);hrprops.HrMargin = p.Clone();}
				if (key == "HrBg") {BackgroundData obgd = new BackgroundData();obgd = obgd.FillData((Hashtable)ht[key]);hrprops.HrBg = obgd.Clone();}
				if (key == "HrShadow") {ShadowData obgd = new ShadowData();obgd = obgd.FillData((Hashtable)ht[key]);hrprops.HrShadow = obgd.Clone();}
				if (key == "HrRadius") {RadiusData obgd = new RadiusData();obgd = obgd.FillData((Hashtable)ht[key]);hrprops.HrRadius = obgd.Clone();}
				if (key == "HrBorder") {BorderData obgd = new BorderData();obgd = obgd.FillData((Hashtable)ht[key]);hrprops.HrBorder = obgd.Clone();}
			}
			// A new object is returned, and the instance FillData was called on is not modified.
			return hrprops;
		}
	}
}
