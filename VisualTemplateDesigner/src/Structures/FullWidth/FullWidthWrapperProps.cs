/*
 * Holds the style of the full-width wrapper box: border, top and bottom margins, background,
 * radius, shadow and padding. FillData rebuilds an instance from a hashtable file, reading from
 * the temp path when fromTemp is true. Clone produces a deep copy, which FullWidthData.Edit uses
 * when a stored entry is a bare object, and IsEqual compares two instances by their PHP-serialized
 * text.
 */
using System.Collections;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using Utilities;

namespace VisualTemplateDesigner.Structures.FullWidth
{
	public class FullWidthWrapperProps
	{
		private BorderData _border = new BorderData();
		
		public BorderData Border
		{
			get {return _border;}
			set {_border = value;}
		}
		
		private int _margintop = 0;
		
		public int MarginTop
		{
			get {return _margintop;}
			set {_margintop = value;}
		}
		private int _marginbottom = 0;
		
		public int MarginBottom
		{
			get {return _marginbottom;}
			set {_marginbottom = value;}
		}
		
		private BackgroundData _background = new BackgroundData();
		
		public BackgroundData Background
		{
			get {return _background;}
			set {_background = value;}
		}
		
		private RadiusData _radius = new RadiusData();
		
		public RadiusData Radius
		{
			get {return _radius;}
			set {_radius = value;}
		}
		
		private ShadowData _shadow = new ShadowData();
		
		public ShadowData Shadow
		{
			get {return _shadow;}
			set {_shadow = value;}
		}
		
		private PaddingData _padding = new PaddingData();
		
		public PaddingData Padding
		{
			get {return _padding;}
			set {_padding = value;}
		}
		
		/// <summary>
		/// MemberwiseClone copies the two margins, and each of the five nested objects is cloned,
		/// so the copy shares no mutable data with the original.
		/// </summary>
		public FullWidthWrapperProps Clone()
		{
			FullWidthWrapperProps p = (FullWidthWrapperProps)MemberwiseClone();
			p.Border = Border.Clone();
			p.Background = Background.Clone();
			p.Radius = Radius.Clone();
			p.Shadow = Shadow.Clone();
			p.Padding = Padding.Clone();
			return p;
		}
		
		/// <summary>
		/// Props must be a FullWidthWrapperProps, or the cast throws; the result is true only when
		/// the serialized strings are identical.
		/// </summary>
		public bool IsEqual(object Props)
		{
			FullWidthWrapperProps t = (FullWidthWrapperProps)Props;
			return (Instances.PHP_Serializer.Serialize(this)==Instances.PHP_Serializer.Serialize(t));
		}
		
		/// <summary>
		/// Builds a new object rather than filling the current one. With fromTemp the name is
		/// appended to MyProjectTempPath; otherwise it is read as given. Each nested key is rebuilt
		/// from a sub-hashtable after the generic copy.
		/// </summary>
		public FullWidthWrapperProps FillData(string File, bool fromTemp)
		{
			Hashtable ht;
			FullWidthWrapperProps FullWidthprops = new FullWidthWrapperProps();
			
			if (fromTemp) ht = Utils.ReadFile(Settings.MyProjectTempPath + File);
			else ht = Utils.ReadFile(File);
			
			FullWidthprops = (FullWidthWrapperProps)Utils.HashtableToObject(ht,FullWidthprops);

			foreach (string s in ht.Keys) {
				if (s=="Border") {
					BorderData d = new BorderData();
					d = d.FillData((Hashtable)ht[s]);
					FullWidthprops.Border = d.Clone();
				}
				
				if (s=="Background") {
					BackgroundData d = new BackgroundData();
					d = d.FillData((Hashtable)ht[s]);
					FullWidthprops.Background = d.Clone();
				}
				
				if (s=="Shadow") {
					ShadowData d = new ShadowData();
					d = d.FillData((Hashtable)ht[s]);
					FullWidthprops.Shadow = d.Clone();
				}
				
				// Radius is filled through HashtableToObject, unlike the other nested values,
				// which use their own FillData.
				if (s=="Radius") {
					RadiusData d = new RadiusData();
					d = (RadiusData)Utils.HashtableToObject((Hashtable)ht[s], d);
					FullWidthprops.Radius = d.Clone();
				}
				
				if (s=="Padding") {
					PaddingData d = new PaddingData();
					d = d.FillData((Hashtable)ht[s]);
					FullWidthprops.Padding = d.Clone();
				}
			}
			return FullWidthprops;
		}
	}
}
