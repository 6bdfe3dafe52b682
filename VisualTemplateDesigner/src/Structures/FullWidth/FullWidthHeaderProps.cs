/*
 * Holds the style settings for the header, main and footer areas: top and bottom margins plus
 * nested border, background and advanced data. FillData rebuilds an instance from a hashtable read
 * from the work path, Clone makes a deep copy of it, and IsEqual compares two instances through
 * their PHP-serialized text.
 */
using System.Collections;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using Utilities;

namespace VisualTemplateDesigner.Structures.FullWidth
{
	public class FullWidthHeaderProps
	{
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
		
		private BorderData _border = new BorderData();
		
		public BorderData Border
		{
			get {return _border;}
			set {_border = value;}
		}
		
		private Advanced _advanced = new Advanced();
		
		public Advanced Advanced
		{
			get {return _advanced;}
			set {_advanced = value;}
		}
		
		private BackgroundData _background = new BackgroundData();
		
		public BackgroundData Background
		{
			get {return _background;}
			set {_background = value;}
		}
		
		/// <summary>
		/// Props must be a FullWidthHeaderProps; any other type throws InvalidCastException at the
		/// cast. Two instances count as equal when their serialized strings match, so every
		/// serialized property takes part in the comparison.
		/// </summary>
		public bool IsEqual(object Props)
		{
			FullWidthHeaderProps t = (FullWidthHeaderProps)Props;
			return (Instances.PHP_Serializer.Serialize(this)==Instances.PHP_Serializer.Serialize(t));
		}
		
			

		/// <summary>
		/// Returns a new object; the instance it is called on is not read. A failed read is
		/// swallowed and leaves an empty hashtable, which gives the defaults. After the generic
		/// copy, each nested entry is rebuilt by its own type and must be a Hashtable for the cast
		/// to succeed.
		/// </summary>
		public FullWidthHeaderProps FillData(string File)
		{
			Hashtable ht = new Hashtable();
			FullWidthHeaderProps FullWidthHeaderprops = new FullWidthHeaderProps();	
			try {
				ht = Utils.ReadFile(Settings.MyProjectWorkPath + File);
			}
			catch {}
			FullWidthHeaderprops = (FullWidthHeaderProps)Utils.HashtableToObject(ht,FullWidthHeaderprops);
			
			foreach (string s in ht.Keys) {
				
				if (s=="Advanced") {
					Advanced d = new Advanced();
					d = (Advanced)Utils.HashtableToObject((Hashtable)ht[s], d);
					FullWidthHeaderprops.Advanced = d.Clone();
				}
				
				if (s=="Border") {
					BorderData d = new BorderData();
					d = d.FillData((Hashtable)ht[s]);
					FullWidthHeaderprops.Border = d.Clone();
				}
				
				if (s=="Background") {
					BackgroundData d = new BackgroundData();
					d = d.FillData((Hashtable)ht[s]);
					FullWidthHeaderprops.Background = d.Clone();
				}
				
			}
			return FullWidthHeaderprops;
		}
		
		/// <summary>
		/// MemberwiseClone copies the margins. The three nested objects are then cloned so that
		/// edits to the copy do not reach the original.
		/// </summary>
		public FullWidthHeaderProps Clone()
		{
			FullWidthHeaderProps p = (FullWidthHeaderProps)MemberwiseClone();
			p.Border = Border.Clone();
			p.Background = Background.Clone();
			p.Advanced = Advanced.Clone();
			return p;
		}
	}
}
