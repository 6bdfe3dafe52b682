using System.Collections;

namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// The settings of a text calendar picture (common.TextCal.dat), sent with its fill command.
    /// </summary>
    public class SendFile
    {
        /// <summary>
        /// The settings stored (PHP-serialized) in file.
        /// </summary>
        public SendFile Read(string file)
        {
            Hashtable ht = Utilities.Utils.ReadFile(file);
            return (SendFile)Utilities.Utils.HashtableToObject(ht, new SendFile());
        }
    }
}
