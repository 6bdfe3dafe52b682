using VisualTemplateDesigner.InternClasses;

namespace DataObjects
{
/// <summary>
/// One job of the preview buffer: the command for the PHP side and the data to store once it has
/// run.
/// </summary>
public class BufferData
{
	private CommandData _cmd  = null;
	private object      _data = null;
	public CommandData Cmd{get{return _cmd;}set{_cmd = value;}}
	public object Data{get{return _data;}set{_data = value;}}
}
}
