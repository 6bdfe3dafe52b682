/*
 * Holds the wrapper area's page-wide settings as properties over private fields that start with
 * fixed defaults, plus four nested objects for header, main and footer settings and column data.
 * FillData reads a hashtable from a file, copies the flat values into a new instance with
 * HashtableToObject, and then rebuilds each nested object that has a key in the hashtable from its
 * own sub-hashtable. Clone copies the nested objects as well as the flat ones, and IsEqual
 * compares two instances through the shared PHP serializer in Instances.
 */
using System.Collections;

namespace VisualTemplateDesigner.Structures.Fennevel
{
	using VisualTemplateDesigner.InternClasses;
	/// <summary>
	/// Page-wide wrapper settings. Its field defaults are also what LoadDefaults writes to disk.
	/// </summary>
	public class FennevelProps {
		string _pagealign = "center";
		int _sidemargin = 0;
		int _tplmaxwidth = 1920;
		int _cbminwidth = 320;
		int _widthmodifier = 5;
		int _width = 1000;
		string _widthmode = "fluid";
		string _columnsystem = "tcs";
		/// <summary>
		/// Each new instance builds its own nested objects here, so two instances share none until
		/// a setter assigns the same object to both.
		/// </summary>
		DataObjects.TcsData _columndata = new DataObjects.TcsData();
		FennevelHmfProps _headersettings = new FennevelHmfProps();
		FennevelHmfProps _mainsettings = new FennevelHmfProps();
		FennevelHmfProps _footersettings = new FennevelHmfProps();
		
		
		public string PageAlign {
			get {
				return _pagealign;
			}
			set {
				_pagealign = value;
			}
		}
		
		public int SideMargin {
			get {
				return _sidemargin;
			}
			set {
				_sidemargin = value;
			}
		}
		
		public int TplMaxWidth {
			get {
				return _tplmaxwidth;
			}
			set {
				_tplmaxwidth = value;
			}
		}
		
		public int CbMinWidth {
			get {
				return _cbminwidth;
			}
			set {
				_cbminwidth = value;
			}
		}
		
		public int WidthModifier {
			get {
				return _widthmodifier;
			}
			set {
				_widthmodifier = value;
			}
		}
		
		public int Width {
			get {
				return _width;
			}
			set {
				_width = value;
			}
		}
		
		public string WidthMode {
			get {
				return _widthmode;
			}
			set {
				_widthmode = value;
			}
		}
		
		public string ColumnSystem {
			get {
				return _columnsystem;
			}
			set {
				_columnsystem = value;
			}
		}
		
		public DataObjects.TcsData ColumnData {
			get {
				return _columndata;
			}
			set {
				_columndata = value;
			}
		}
		
		public FennevelHmfProps HeaderSettings {
			get {
				return _headersettings;
			}
			set {
				_headersettings = value;
			}
		}
		
		public FennevelHmfProps MainSettings {
			get {
				return _mainsettings;
			}
			set {
				_mainsettings = value;
			}
		}
		
		public FennevelHmfProps FooterSettings {
			get {
				return _footersettings;
			}
			set {
				_footersettings = value;
			}
		}
		
		/// <summary>
		/// Compares by PHP-serialized form, so values have to match field by field. A
		/// non-FennevelProps argument throws InvalidCastException.
		/// </summary>
		public bool IsEqual(object Props) {
			FennevelProps p = (FennevelProps)Props;
			// Equal only when both serialized strings match exactly. The serializer is shared
			// through Instances, so it must be set up before this is called.
			return Instances.PHP_Serializer.Serialize(this) == Instances.PHP_Serializer.Serialize(p);
		}
		
		/// <summary>
		/// fromTemp prepends the temp path; otherwise File is used as given. The nested objects are
		/// rebuilt by hand from their sub-hashtables after the flat copy.
		/// </summary>
		public FennevelProps FillData(string File, bool fromTemp) {
			Hashtable ht;
			// The result is a new instance and this one is never changed, so a caller that keeps
			// its old object sees no change until it uses the return value.
			FennevelProps back = new FennevelProps();
			if(fromTemp)
				ht = Utilities.Utils.ReadFile(Settings.MyProjectTempPath+File);
			else
				ht = Utilities.Utils.ReadFile(File);
			back = (FennevelProps) Utilities.Utils.HashtableToObject(ht,back);
			// A nested key that is not in the file is skipped by this loop, so that nested object
			// stays whatever back already held.
			foreach(string key in ht.Keys) {
				if(key == "HeaderSettings") {
					FennevelHmfProps hmf = new FennevelHmfProps();
					// The value under this key must be a Hashtable; any other type throws
					// InvalidCastException from the cast.
					hmf = hmf.FillData((Hashtable)ht[key]);
					back.HeaderSettings = hmf;
				}
				if(key == "MainSettings") {
					FennevelHmfProps hmf = new FennevelHmfProps();
					hmf = hmf.FillData((Hashtable)ht[key]);
					back.MainSettings = hmf;
				}
				if(key == "FooterSettings") {
					FennevelHmfProps hmf = new FennevelHmfProps();
					hmf = hmf.FillData((Hashtable)ht[key]);
					back.FooterSettings = hmf;
				}
				if(key == "FooterSettings") {
					FennevelHmfProps hmf = new FennevelHmfProps();
					hmf = hmf.FillData((Hashtable)ht[key]);
					back.FooterSettings = hmf;
				}
				if(key == "ColumnData") {
					DataObjects.TcsData tcs = new DataObjects.TcsData();
					tcs = tcs.FillData((Hashtable)ht[key]);
					back.ColumnData = tcs;
				}
			}
			return back;
		}
		
		public FennevelProps Clone()
		{
			// MemberwiseClone alone would share the nested objects, so each one is cloned again
			// below.
			FennevelProps nc = (FennevelProps) this.MemberwiseClone();
			// Each nested object must be non-null. A setter that stored null makes this Clone call
			// throw a NullReferenceException.
			nc.HeaderSettings = this.HeaderSettings.Clone();
			nc.MainSettings = this.MainSettings.Clone();
			nc.FooterSettings = this.FooterSettings.Clone();
			nc.ColumnData = this.ColumnData.Clone();
			return nc;
		}
	
	}
}
