/*
 * Holds the page-wide settings of the full-width structure: alignment, width values, column system
 * data and one FullWidthHmfProps each for the header, main and footer. FillData rebuilds an
 * instance from a hashtable file, either in the temp path or at the given path. Clone gives the
 * editor a deep copy, and IsEqual compares two instances through their PHP-serialized text.
 */
using System.Collections;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using Utilities;

namespace VisualTemplateDesigner.Structures.FullWidth
{
	public class FullWidthProps
	{
		/// <summary>
		/// These field initializers are the defaults that FullWidthData.LoadDefaults writes and
		/// InitContainer starts from; InitContainer sets only PageAlign, to the same "center".
		/// </summary>
		private string _pagealign = "center";
		
		public string PageAlign
		{
			get {return _pagealign;}
			set {_pagealign = value;}
		}
		
		private int _sidemargin = 0;
		
		public int SideMargin
		{
			get {return _sidemargin;}
			set {_sidemargin = value;}
		}
		
		private int _cbminwidth = 320;
		
		public int CbMinWidth
		{
			get {return _cbminwidth;}
			set {_cbminwidth = value;}
		}
		
		private int _widthmodifier = 5;
		
		public int WidthModifier
		{
			get {return _widthmodifier;}
			set {_widthmodifier = value;}
		}
		
		private int _width = 1000;
		
		public int Width
		{
			get {return _width;}
			set {_width = value;}
		}
		
		private string _widthmode = "fluid";
		
		public string WidthMode
		{
			get {return _widthmode;}
			set {_widthmode = value;}
		}
		
		private string _columnsystem = "tcs";
		
		public string ColumnSystem
		{
			get {return _columnsystem;}
			set {_columnsystem = value;}
		}
		
		private TcsData _columndata = new TcsData();
		
		public TcsData ColumnData
		{
			get {return _columndata;}
			set {_columndata = value;}
		}
		
		private FullWidthHmfProps _headersettings = new FullWidthHmfProps();
		
		public FullWidthHmfProps HeaderSettings
		{
			get {return _headersettings;}
			set {_headersettings = value;}
		}
		
		private FullWidthHmfProps _mainsettings = new FullWidthHmfProps();
		
		public FullWidthHmfProps MainSettings
		{
			get {return _mainsettings;}
			set {_mainsettings = value;}
		}
		
		private FullWidthHmfProps _footersettings = new FullWidthHmfProps();
		
		public FullWidthHmfProps FooterSettings
		{
			get {return _footersettings;}
			set {_footersettings = value;}
		}
		
		/// <summary>
		/// Props must be a FullWidthProps, or the cast throws. Equality means the serialized
		/// strings match, which takes in the nested settings and column data.
		/// </summary>
		public bool IsEqual(object Props)
		{
			FullWidthProps t = (FullWidthProps)Props;
			return (Instances.PHP_Serializer.Serialize(this)==Instances.PHP_Serializer.Serialize(t));
		}
		
		/// <summary>
		/// Returns a new object and does not read the instance it is called on. With fromTemp the
		/// name is appended to MyProjectTempPath; otherwise it is passed as given.
		/// </summary>
		public FullWidthProps FillData(string File, bool fromTemp)
		{
			Hashtable ht;
			FullWidthProps FullWidthprops = new FullWidthProps();
			
			if (fromTemp) ht = Utils.ReadFile(Settings.MyProjectTempPath + File);
			else ht = Utils.ReadFile(File);
			
			FullWidthprops = (FullWidthProps)Utils.HashtableToObject(ht,FullWidthprops);
			
			// HashtableToObject has already run over the whole table; the nested settings and the
			// column data are then rebuilt from their own sub-hashtables by key.
			foreach (string s in ht.Keys) {
				if (s=="HeaderSettings") {
					FullWidthHmfProps G = new FullWidthHmfProps();
					G = G.FillData((Hashtable)ht[s]);
					FullWidthprops.HeaderSettings = G;
				}
				
				if (s=="MainSettings") {
					FullWidthHmfProps G = new FullWidthHmfProps();
					G = G.FillData((Hashtable)ht[s]);
					FullWidthprops.MainSettings = G;
				}
				
				if (s=="FooterSettings") {
					FullWidthHmfProps G = new FullWidthHmfProps();
					G = G.FillData((Hashtable)ht[s]);
					FullWidthprops.FooterSettings = G;
				}
				
				if (s=="FooterSettings") {
					FullWidthHmfProps G = new FullWidthHmfProps();
					G = G.FillData((Hashtable)ht[s]);
					FullWidthprops.FooterSettings = G;
				}
				
				if (s=="ColumnData") {
					TcsData C = new TcsData();
					C = C.FillData((Hashtable)ht[s]);
					FullWidthprops.ColumnData = C;
				}
				
			}
			
			return FullWidthprops;
		}
		
		/// <summary>
		/// Strings and ints are shared by MemberwiseClone, while the three settings objects and
		/// ColumnData are cloned, so changes to the copy stay separate from the original.
		/// </summary>
		public FullWidthProps Clone()
		{
			FullWidthProps p = (FullWidthProps)MemberwiseClone();
			p.HeaderSettings = HeaderSettings.Clone();
			p.MainSettings = MainSettings.Clone();
			p.FooterSettings = FooterSettings.Clone();
			p.ColumnData = ColumnData.Clone();
			return p;
		}
	}
}
