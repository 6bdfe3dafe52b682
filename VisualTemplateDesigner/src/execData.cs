/*
 * Bundles a tool name, a serialize mode and a data value as settable properties. Their defaults
 * are a dash, "piped" and an empty string.
 */
using System.Dynamic;
using System.Windows;

namespace VisualTemplateDesigner
{
	public class execData
	{
		//Tool
		private string _tool = "-";
		public string Tool { get { return _tool; } set { _tool = value; }}

		//Serialize
		private string _serialize = "piped";
		public string Serialize { get { return _serialize; } set { _serialize = value; }}

		//Data
		private object _data = "";
		/// <summary>
		/// Typed as object, so a value of any type can be stored here.
		/// </summary>
		public object Data { get { return _data; } set { _data = value; }}

		public execData()
		{
		}
	}
}
