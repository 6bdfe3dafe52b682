namespace VisualTemplateDesigner
{
	/// <summary>
	/// Data of the "brightness" tool call: the colour, as "#rrggbb", and the step by which it is
	/// made lighter or darker, as text (e.g. "0.075").
	/// </summary>
	public class lightnessData
	{
		private string _color = "#ffffff";
		public string Color { get { return _color; } set { _color = value; }}

		private string _offset = "0";
		public string Offset { get { return _offset; } set { _offset = value; }}
	}
}
