/*
 * Holds one settable File string, which starts as a single dash.
 */
using System.IO;
using System.Dynamic;
using System.Windows;

namespace VisualTemplateDesigner
{
	public class colorExtract
	{
		private string _file = "-";
		public string File { get { return _file; } set { _file = value; }}

		public colorExtract()
		{
		}
	}
}
