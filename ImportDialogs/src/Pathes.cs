using System;

namespace Pathes
{
    /// <summary>
    /// Folders of the open project that the import dialogs work in.
    /// </summary>
    public static class ProjectPathes
    {
        /// <summary>
        /// The project's imported images under their hashed names ("img_" + MD5 + extension), the
        /// folder the main program calls Settings.MyProjectImportedPath.
        /// </summary>
        public static string AssetImages = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\work\imported\";
    }
}
