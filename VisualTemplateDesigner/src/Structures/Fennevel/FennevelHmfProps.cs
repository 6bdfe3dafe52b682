/*
 * Stores global-width, full-width, width, minimum-height and margin settings, defaulting to the
 * global width, 1000 and 20. IsEqual and FillData work on PHP-serialized and hashtable forms of
 * these values.
 */
using System.Collections;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures.Fennevel
{
	/// <summary>
	/// Width and height settings for the header, main and footer inside FennevelProps. It holds only
	/// value types, so MemberwiseClone gives a full copy.
	/// </summary>
	public class FennevelHmfProps {
		bool _useglobalwidth = true;
		bool _use100percent = false;
		int _width = 1000;
		int _minheight = 20;
		int _margintop = 0;
		int _marginbottom = 0;
		
		public bool UseGlobalWidth {
			get {
				return _useglobalwidth;
			}
			set {
				_useglobalwidth = value;
			}
		}
		
		public bool Use100Percent {
			get {
				return _use100percent;
			}
			set {
				_use100percent = value;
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
		
		public int MarginBottom {
			get {
				return _marginbottom;
			}
			set {
				_marginbottom = value;
			}
		}
		
		/// <summary>
		/// The cast throws for any other type; equality means identical serialized strings.
		/// </summary>
		public bool IsEqual(object Props) {
			FennevelHmfProps p = (FennevelHmfProps)Props;
			return Instances.PHP_Serializer.Serialize(this) == Instances.PHP_Serializer.Serialize(p);
		}
		
		/// <summary>
		/// The result is a new instance built only from ht; this instance's own values are ignored.
		/// </summary>
		public FennevelHmfProps FillData(Hashtable ht) {
			FennevelHmfProps back = new FennevelHmfProps();
			back = (FennevelHmfProps) Utilities.Utils.HashtableToObject(ht,back);

			return back;
		}
		
		public FennevelHmfProps Clone()
		{
			FennevelHmfProps nc = (FennevelHmfProps) this.MemberwiseClone();
			return nc;
		}
	
	}
}
