/*
 * Holds process-wide static values: a version string and a twelve-slot palette array.
 */
namespace MyDialogs
{
    public static class Settings
    {
        public static string CurrentProjectVersion = "1.00";
        public static class ColorPalette
        {
            public static string[] Data= new string[12];
        }

    }
}
