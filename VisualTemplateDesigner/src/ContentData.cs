/*
 * Wraps one settable Content string, which starts out empty.
 */
namespace VisualTemplateDesigner
{
	public class ContentData
	{
		//Content
		private string _content = "";
		public string Content { get { return _content; } set { _content = value; }}

		public ContentData()
		{
		}
	}
}
