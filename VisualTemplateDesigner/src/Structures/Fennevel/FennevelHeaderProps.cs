/*
 * Holds the margin, border, background and advanced settings that FennevelData uses for the
 * header, main and footer areas. FillData reads a saved file into a hashtable, maps flat values
 * onto a fresh instance, then rebuilds each nested object from its own sub-table. Clone
 * deep-copies the nested objects, so an editor can change a copy without touching the shared
 * instance. IsEqual compares PHP-serialized forms.
 */
using System.Collections;

namespace VisualTemplateDesigner.Structures.Fennevel
{
	using VisualTemplateDesigner.InternClasses;
	public class FennevelHeaderProps {
		int _margintop = 0;
		int _marginbottom = 0;
		DataObjects.BorderData _border = new DataObjects.BorderData();
		DataObjects.Advanced _advanced = new DataObjects.Advanced();
		DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
		
		
		public int MarginTop {
			get {
				return _margintop;
			}
			set {
				_margintop = value;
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
		
		public DataObjects.Advanced Advanced {
			get {
				return _advanced;
			}
			set {
				_advanced = value;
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
		
		/// <summary>
		/// Casting throws for any other type. Two instances are equal when their serialized strings
		/// match, regardless of identity.
		/// </summary>
		public bool IsEqual(object Props) {
			FennevelHeaderProps p = (FennevelHeaderProps)Props;
			return Instances.PHP_Serializer.Serialize(this) == Instances.PHP_Serializer.Serialize(p);
		}
		
		/// <summary>
		/// With mode false the name is resolved against the work path; with mode true it is used as
		/// given. Read failures are swallowed and leave an empty hashtable. The result is always a
		/// new object, and this instance's values are not used.
		/// </summary>
		public FennevelHeaderProps FillData(string File, bool mode) {
			Hashtable ht = new Hashtable();
			FennevelHeaderProps back = new FennevelHeaderProps();
			if(!mode) {
				try {
					ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath+File);
				} catch {}
			}
			else
			{
				try {
					ht = Utilities.Utils.ReadFile(File);
				} catch {}
			}
			back = (FennevelHeaderProps) Utilities.Utils.HashtableToObject(ht,back);
			// The nested keys are rebuilt here, after the flat mapping, so each one is replaced by
			// its own parsed and cloned object.
			foreach(string key in ht.Keys) {
				if(key == "Advanced") {
					DataObjects.Advanced hmf = new DataObjects.Advanced();
					hmf = (DataObjects.Advanced) Utilities.Utils.HashtableToObject((Hashtable)ht[key],hmf);
					back.Advanced = hmf.Clone();
				}
				if(key == "Border") {
					DataObjects.BorderData hmf = new DataObjects.BorderData();
					hmf = hmf.FillData((Hashtable)ht[key]);
					back.Border = hmf.Clone();
				}
				if(key == "Background") {
					DataObjects.BackgroundData hmf = new DataObjects.BackgroundData();
					hmf = hmf.FillData((Hashtable)ht[key]);
					back.Background = hmf.Clone();
				}
			}
			return back;
		}
		
		public FennevelHeaderProps Clone()
		{
			// MemberwiseClone copies the margins but shares the nested references, so each of the
			// three is replaced with its own clone.
			FennevelHeaderProps nc = (FennevelHeaderProps) this.MemberwiseClone();
			nc.Border = this.Border.Clone();
			nc.Background = this.Background.Clone();
			nc.Advanced = this.Advanced.Clone();
			return nc;
		}
		
	}
	
	
}
