namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// The ini reader of the program: IniHandler.IniParser under the name the program's files use.
    /// </summary>
    public class IniReader : IniHandler.IniParser
    {
        public IniReader(string iniPath) : base(iniPath)
        {
        }
    }

}
