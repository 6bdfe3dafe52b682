/*
 * Holds gradient settings: flags, a decimal width and height, hex colour strings, a style number
 * and seventeen blend values, each with a default. An instance can be made empty or filled from a
 * ThumbData by copying public properties through reflection. Clone makes an independent copy, and
 * ObjToPhpSerialize turns the object into PHP serialized text by passing it through
 * Utils.ObjectToHashtable and then PHPserializer.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Imaging;
using System.Reflection;
using Utilities;

namespace Gradient16
{
	/// <summary>
	/// Every field is a bool, int, double, decimal or string, so all of them are serializable
	/// types.
	/// </summary>
	[Serializable()] 
	public class Gradient16Data
	{
		/// <summary>
		/// Leaves every field at the value given by its initializer.
		/// </summary>
		public Gradient16Data()
		{ }

		/// <summary>
		/// Reads each public instance property of baseClass's runtime type and writes any non-null
		/// value to this object through the same PropertyInfo. Null values are skipped, so those
		/// fields keep their defaults. Only SetValue is inside the try, so an exception from
		/// GetValue still reaches the caller.
		/// </summary>
		public Gradient16Data(ThumbData baseClass)
		{
			PropertyInfo[] properties = baseClass.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
			for( int i=0;i<properties.Length;i++) 
			{
				PropertyInfo oProperty = properties[i];
				object value = oProperty.GetValue(baseClass,null);
				if (value != null) 
				{
					try 
					{
						// A failed write is swallowed, so that property keeps its default and the
						// loop goes on to the next property.
						oProperty.SetValue(this,value,null);
					} catch {} 
				}
			}
		}

		private bool _onepixelmode = false;
		public bool OnePixelMode {
			get { return _onepixelmode; }
			set { _onepixelmode = value; }
		}
		private bool _enable2colors = false;
		public bool Enable2Colors {
			get { return _enable2colors; }
			set { _enable2colors = value; }
		}
		private bool _onepixeledit = true;
		public bool OnePixelEdit {
			get { return _onepixeledit; }
			set { _onepixeledit = value; }
		}
		private bool _gradedit = true;
		public bool GradEdit {
			get { return _gradedit; }
			set { _gradedit = value; }
		}

		private bool _fixwidth = false;
		public bool FixWidth {
			get { return _fixwidth; }
			set { _fixwidth = value; }
		}
		private bool _fixheight = false;
		public bool FixHeight {
			get { return _fixheight; }
			set { _fixheight = value; }
		}
		/// <summary>
		/// Width and Height are decimal, with defaults of 100 and 36.
		/// </summary>
		private decimal _width = 100;
		public decimal Width {
			get { return _width; }
			set { _width = value; }
		}
		private decimal _height = 36;
		public decimal Height {
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// Colours are kept as "#RRGGBB" strings, and their format is not checked when they are
		/// set.
		/// </summary>
		private string _realstartcolor = "#CCCCCC";
		public string RealStartColor {
			get { return _realstartcolor; }
			set { _realstartcolor = value; }
		}
		private string _realendcolor = "#333333";
		public string RealEndColor {
			get { return _realendcolor; }
			set { _realendcolor = value; }
		}
					
		private string _fileid = "";
		public string FileID {
			get { return _fileid; }
			set { _fileid = value; }
		}

		private string _startcolor = "#CCCCCC";
		public string StartColor {
			get { return _startcolor; }
			set { _startcolor = value; }
		}
		private string _medcolor = "#777777";
		public string MedColor {
			get { return _medcolor; }
			set { _medcolor = value; }
		}
		private string _endcolor = "#333333";
		public string EndColor {
			get { return _endcolor; }
			set { _endcolor = value; }
		}

		private bool _orientation = false;
		public bool Orientation {
			get { return _orientation; }
			set { _orientation = value; }
		}
		private int _Style = 1;
		public int Style {
			get { return _Style; }
			set { _Style = value; }
		}

        //Blends for the gradient
		double _Blend1 = 0;
		/// <summary>
		/// The defaults rise from 0 through 20, 40, 60, 70, 80, 90 and 95 to reach 100 at Blend9.
		/// Blend9 to Blend17 all default to 100.
		/// </summary>
		public double Blend1 {
			get { return _Blend1; }
			set { _Blend1 = value; }
		}
		double _Blend2 = 20;
		public double Blend2 {
			get { return _Blend2; }
			set { _Blend2 = value; }
		}
		double _Blend3 = 40;
		public double Blend3 {
			get { return _Blend3; }
			set { _Blend3 = value; }
		}
		double _Blend4 = 60;
		public double Blend4 {
			get { return _Blend4; }
			set { _Blend4 = value; }
		}
		double _Blend5 = 70;
		public double Blend5 {
			get { return _Blend5; }
			set { _Blend5 = value; }
		}
		double _Blend6 = 80;
		public double Blend6 {
			get { return _Blend6; }
			set { _Blend6 = value; }
		}
		double _Blend7 = 90;
		public double Blend7 {
			get { return _Blend7; }
			set { _Blend7 = value; }
		}
		double _Blend8 = 95;
		public double Blend8 {
			get { return _Blend8; }
			set { _Blend8 = value; }
		}
		double _Blend9 = 100;
		public double Blend9 {
			get { return _Blend9; }
			set { _Blend9 = value; }
		}
		double _Blend10 = 100;
		public double Blend10 {
			get { return _Blend10; }
			set { _Blend10 = value; }
		}
		double _Blend11 = 100;
		public double Blend11 {
			get { return _Blend11; }
			set { _Blend11 = value; }
		}
		double _Blend12 = 100;
		public double Blend12 {
			get { return _Blend12; }
			set { _Blend12 = value; }
		}
		double _Blend13 = 100;
		public double Blend13 {
			get { return _Blend13; }
			set { _Blend13 = value; }
		}
		double _Blend14 = 100;
		public double Blend14 {
			get { return _Blend14; }
			set { _Blend14 = value; }
		}
		double _Blend15 = 100;
		public double Blend15 {
			get { return _Blend15; }
			set { _Blend15 = value; }
		}
		double _Blend16 = 100;
		public double Blend16 {
			get { return _Blend16; }
			set { _Blend16 = value; }
		}
		double _Blend17 = 100;
		public double Blend17 {
			get { return _Blend17; }
			set { _Blend17 = value; }
		}


		/// <summary>
		/// MemberwiseClone copies fields shallowly, but every field is a value type or an immutable
		/// string. Changing the clone's properties therefore never changes the original.
		/// </summary>
		public Gradient16Data Clone()
		{
			return (Gradient16Data)this.MemberwiseClone();
		}

		/// <summary>
		/// The empty initial value is always replaced by the string that Serialize returns.
		/// </summary>
		public string ObjToPhpSerialize()
		{
			string _phpserialres = "";

			Hashtable ht = Utils.ObjectToHashtable(this);

			PHPserializer f = new PHPserializer();
			_phpserialres = f.Serialize(ht);

			return _phpserialres;
		}
	}
}
