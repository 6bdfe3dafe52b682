/*
 * Pairs a Key with a Width held as a string, defaulting to "eye" and "300".
 */
namespace VisualTemplateDesigner
{
	public class widthData
	{
		//Key
		private string _key = "eye";
		public string Key { get { return _key; } set { _key = value; }}

		//Width
		private string _width = "300";
		public string Width { get { return _width; } set { _width = value; }}

		public widthData()
		{
		}
	}
}
