/*
 * Wraps one settable boolean Flag, which is true until changed.
 */
using System.Dynamic;
using System.Windows;

namespace VisualTemplateDesigner
{
	public class sendBool
	{
		private bool _flag = true;
		public bool Flag { get { return _flag; } set { _flag = value; }}

		public sendBool()
		{
		}
	}
}
