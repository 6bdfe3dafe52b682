using System;
using System.Drawing;

namespace StrColorPicker
{
	/// <summary>
	/// Event data for a color change in the color picker.
	/// </summary>
	public class ColorChangedArgs : EventArgs 
	{
		//data members
		private string _csscolor = "#000000";
		/// <summary>
		/// Defaults describe black at full opacity; nothing here keeps Color, CssColor and Opacity
		/// in step, so whoever raises the event must set each one.
		/// </summary>
		private Color _color = Color.Black;
		private int _opacity = 100;

		/// <summary>
		/// A fresh ColorData is created per instance, so the property is non-null until a caller
		/// assigns null.
		/// </summary>
		private DataObjects.ColorData _colordata = new DataObjects.ColorData();

		/// <summary>
		/// Idle until the raiser sets the state at the moment of the change.
		/// </summary>
		private ColorPickerStates _ColorPickerState = ColorPickerStates.Idle;


		/// <summary>
		/// Hex value of picked color.
		/// </summary>
		public string CssColor
		{
			get { return _csscolor; }
			set { _csscolor = value; }
		}
		
		/// <summary>
		/// Color equivalent of 'CssColor' property.
		/// </summary>
		public Color Color
		{
			get { return _color; }
			set { _color = value; }
		}

		/// <summary>
		/// Opacity value for picked color.
		/// </summary>
		public int Opacity
		{
			get { return _opacity; }
			set { _opacity = value; }
		}

		/// <summary>
		/// ColorData Object for last color selection.
		/// </summary>
		public DataObjects.ColorData ColorData
		{
			get { return _colordata; }
			set { _colordata = value; }
		}




		/// <summary>
		/// State of the color picker when the event occured.
		/// </summary>
		public ColorPickerStates ColorPickerState
		{
			get { return _ColorPickerState; }
			set { _ColorPickerState = value; }
		}
		
	}
}
