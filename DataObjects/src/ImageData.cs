/*
 * Defines three serializable holders: the settings of a simple colour gradient, a payload carrying
 * a selected Image, and an imported image kept as text. Only ImageObject loads itself from a
 * Hashtable, through Utils.HashtableToObject. SimpleGradient and ImageObject copy themselves with
 * MemberwiseClone.
 */
using System;
using System.Drawing;
using Utilities;

namespace DataObjects
{
	/// <summary>
	/// Defaults to 400 by 200, with #CCCCCC as start colour and #333333 as end colour for both the
	/// Real pair and the plain pair.
	/// </summary>
	[Serializable]
	public class SimpleGradient
	{
		private bool _onepixelmode = true;
		public bool OnePixelMode
		{
			get {return _onepixelmode;}
			set {_onepixelmode = value;}
		}
		private bool _fixwidth = false;
		public bool FixWidth
		{
			get {return _fixwidth;}
			set {_fixwidth = value;}
		}
		private bool _fixheight = false;
		public bool FixHeight
		{
			get {return _fixheight;}
			set {_fixheight = value;}
		}
		private decimal _width = 400;
		public decimal Width
		{
			get {return _width;}
			set {_width = value;}
		}
		private decimal _height = 200;
		public decimal Height
		{
			get {return _height;}
			set {_height = value;}
		}
		private string _realstartcolor = "#CCCCCC";
		public string RealStartColor
		{
			get {return _realstartcolor;}
			set {_realstartcolor = value;}
		}
		private string _realendcolor = "#333333";
		public string RealEndColor
		{
			get {return _realendcolor;}
			set {_realendcolor = value;}
		}
		
		private string _startcolor = "#CCCCCC";
		public string StartColor
		{
			get {return _startcolor;}
			set {_startcolor = value;}
		}
		
		private string _endcolor = "#333333";
		public string EndColor
		{
			get {return _endcolor;}
			set {_endcolor = value;}
		}
		/// <summary>
		/// Gradient is a public field rather than a property and starts null.
		/// </summary>
		public Image Gradient = null;
		
		private int _orientation = 1;
		public int Orientation
		{
			get {return _orientation;}
			set {_orientation = value;}
		}
		private int _Style = 1;
		public int Style
		{
			get {return _Style;}
			set {_Style = value;}
		}
		/// <summary>
		/// The nine Blend values default to 0, 20, 40, 60, 70, 80, 90, 95 and 100; nothing in this
		/// class keeps them in rising order or within that span.
		/// </summary>
		private double _Blend1 = 0;
		public double Blend1
		{
			get {return _Blend1;}
			set {_Blend1 = value;}
		}
		private double _Blend2 = 20;
		public double Blend2
		{
			get {return _Blend2;}
			set {_Blend2 = value;}
		}
		private double _Blend3 = 40;
		public double Blend3
		{
			get {return _Blend3;}
			set {_Blend3 = value;}
		}
		private double _Blend4 = 60;
		public double Blend4
		{
			get {return _Blend4;}
			set {_Blend4 = value;}
		}
		private double _Blend5 = 70;
		public double Blend5
		{
			get {return _Blend5;}
			set {_Blend5 = value;}
		}
		private double _Blend6 = 80;
		public double Blend6
		{
			get {return _Blend6;}
			set {_Blend6 = value;}
		}
		private double _Blend7 = 90;
		public double Blend7
		{
			get {return _Blend7;}
			set {_Blend7 = value;}
		}
		private double _Blend8 = 95;
		public double Blend8
		{
			get {return _Blend8;}
			set {_Blend8 = value;}
		}
		private double _Blend9 = 100;
		public double Blend9
		{
			get {return _Blend9;}
			set {_Blend9 = value;}
		}
		
		/// <summary>
		/// Returns object, so callers must cast back to SimpleGradient. The copy is shallow:
		/// Gradient refers to the same Image object as the original, while every other field is a
		/// value or a string.
		/// </summary>
		public object Clone()
    	{
    	return (SimpleGradient) this.MemberwiseClone();
    	}

	}
	
	/// <summary>
	/// Carries a single Image, null until SelImage is set.
	/// </summary>
	[Serializable]
	public class ImageEvent
	{
		private Image _selimage = null;
		public Image SelImage
		{
			get {return _selimage;}
			set {_selimage = value;}
		}
	}

	/// <summary>
	/// An imported image: the file it came from, the hash name it is kept under in the project
	/// and the picture itself as Base64 text (see Graphic).
	/// </summary>
	[Serializable]
	public class ImageObject
	{
		private string _filename = "";
		public string FileName
		{
			get {return _filename;}
			set {_filename = value;}
		}
		private string _orgname = "";
		public string OrgName
		{
			get {return _orgname;}
			set {_orgname = value;}
		}
		private string _hashname = "";
		public string HashName
		{
			get {return _hashname;}
			set {_hashname = value;}
		}
		private string _image = "";
		public string Image
		{
			get {return _image;}
			set {_image = value;}
		}
		
		/// <summary>
		/// Every field is a string, so this shallow copy is independent of the original.
		/// </summary>
		public ImageObject Clone()
		{
			return (ImageObject) this.MemberwiseClone();
		}
		
		/// <summary>
		/// Builds a new ImageObject from a table; keys that are missing keep "".
		/// </summary>
		public ImageObject FillData(System.Collections.Hashtable ht)
		{
			return (ImageObject) Utils.HashtableToObject(ht, new ImageObject());
		}
	}
}
