/*
 * Keeps the size, margin and decoration settings of one inner content area and loads them from a
 * settings file. FillData reads the file into a Hashtable, copies the plain values onto a fresh
 * instance, then rebuilds the border, radius, shadow, background and advanced objects from their
 * own sub-tables. Clone and IsEqual work on the whole object: Clone copies the nested objects as
 * well, and IsEqual compares serialized text.
 */
using System.Collections;

namespace VisualTemplateDesigner.Structures.Fennevel
{
	using VisualTemplateDesigner.InternClasses;
	/// <summary>
	/// Settings for the inner content areas: header, main, footer, top and bottom content.
	/// </summary>
	public class FennevelHeaderContentProps {
		/// <summary>
		/// Defaults for a new instance; FillData starts from these, so a value missing from the
		/// file keeps its default.
		/// </summary>
		bool _useglobalwidth = true;
		int _width = 1000;
		int _minheight = 1;
		int _margintop = 0;
		int _hormargin = 0;
		int _marginbottom = 0;
		DataObjects.BorderData _border = new DataObjects.BorderData();
		DataObjects.RadiusData _radius = new DataObjects.RadiusData();
		DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
		DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
		DataObjects.Advanced _advanced = new DataObjects.Advanced();
		
		public bool UseGlobalWidth {
			get {
				return _useglobalwidth;
			}
			set {
				_useglobalwidth = value;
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
		
		public int MinHeight {
			get {
				return _minheight;
			}
			set {
				_minheight = value;
			}
		}
		
		public int MarginTop {
			get {
				return _margintop;
			}
			set {
				_margintop = value;
			}
		}
		
		public int HorMargin {
			get {
				return _hormargin;
			}
			set {
				_hormargin = value;
			}
		}
		
		public int MarginBottom {
			get {
				return _marginbottom;
			}
			set {
				_marginbottom = value;
			}
		}
		
		public DataObjects.BorderData Border {
			get {
				return _border;
			}
			set {
				_border = value;
			}
		}
		
		public DataObjects.RadiusData Radius {
			get {
				return _radius;
			}
			set {
				_radius = value;
			}
		}
		
		public DataObjects.ShadowData Shadow {
			get {
				return _shadow;
			}
			set {
				_shadow = value;
			}
		}
		
		public DataObjects.BackgroundData Background {
			get {
				return _background;
			}
			set {
				_background = value;
			}
		}
		
		public DataObjects.Advanced Advanced {
			get {
				return _advanced;
			}
			set {
				_advanced = value;
			}
		}
		
		/// <summary>
		/// Equality by PHP-serialized form; any other type throws InvalidCastException.
		/// </summary>
		public bool IsEqual(object Props) {
			FennevelHeaderContentProps p = (FennevelHeaderContentProps)Props;
			// The == on strings compares text, so two separate instances match whenever their
			// serialized forms agree.
			return Instances.PHP_Serializer.Serialize(this) == Instances.PHP_Serializer.Serialize(p);
		}
		
		/// <summary>
		/// Unlike FennevelHeaderProps, read errors here are not caught and reach the caller.
		/// </summary>
		public FennevelHeaderContentProps FillData(string File, bool mode) {
			Hashtable ht;
			// The result is a fresh instance, so FillData neither reads nor changes the object it
			// is called on.
			FennevelHeaderContentProps back = new FennevelHeaderContentProps();
			// With mode false, File is appended to Settings.MyProjectWorkPath by plain
			// concatenation; with mode true, File is used as given.
			if(!mode)
				ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath+File);
			else
				ht = Utilities.Utils.ReadFile(File);
			// Only the plain values come from this call; the loop below replaces each nested
			// object whose key is present.
			back = (FennevelHeaderContentProps) Utilities.Utils.HashtableToObject(ht,back);
			// Each of these five keys must map to a Hashtable, or the cast throws
			// InvalidCastException; other keys are skipped, and a missing key leaves the default
			// object in place.
			foreach(string key in ht.Keys) {
				if(key == "Shadow") {
					DataObjects.ShadowData shad = new DataObjects.ShadowData();
					shad = shad.FillData((Hashtable)ht[key]);
					back.Shadow = shad.Clone();
				}
				if(key == "Border") {
					DataObjects.BorderData bord = new DataObjects.BorderData();
					bord = bord.FillData((Hashtable)ht[key]);
					back.Border = bord.Clone();
				}
				if(key == "Radius") {
					// Radius and Advanced are mapped with HashtableToObject, while Shadow, Border
					// and Background use their own FillData.
					DataObjects.RadiusData s = new DataObjects.RadiusData();
					s = (DataObjects.RadiusData) Utilities.Utils.HashtableToObject((Hashtable)ht[key],s);
					back.Radius = s.Clone();
				}
				if(key == "Advanced") {
					DataObjects.Advanced s = new DataObjects.Advanced();
					s = (DataObjects.Advanced) Utilities.Utils.HashtableToObject((Hashtable)ht[key],s);
					back.Advanced = s.Clone();
				}
				if(key == "Background") {
					DataObjects.BackgroundData s = new DataObjects.BackgroundData();
					s = s.FillData((Hashtable)ht[key]);
					back.Background = s.Clone();
				}
			}

			return back;
		}
		
		public FennevelHeaderContentProps Clone()
		{
			// Each of the five nested objects is cloned so the copy does not share them.
			FennevelHeaderContentProps nc = (FennevelHeaderContentProps) this.MemberwiseClone();
			nc.Border = this.Border.Clone();
			nc.Radius = this.Radius.Clone();
			nc.Background = this.Background.Clone();
			nc.Shadow = this.Shadow.Clone();
			nc.Advanced = this.Advanced.Clone();
			return nc;
		}
	
	}
}
