namespace VisualTemplateDesigner
{
	/// <summary>
	/// Data of the "harmony" tool call: the colour whose harmonies are asked for, as "#rrggbb".
	/// </summary>
	public class harmonyData
	{
		private string _color = "#ffffff";
		public string Color { get { return _color; } set { _color = value; }}
	}
}
