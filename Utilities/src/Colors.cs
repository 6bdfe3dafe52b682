/*
 * Keeps process-wide colour-picker state in static fields, chiefly the last ten colours used.
 * LastTenInit fills that list with white. LastTenSave writes it as a PHPserializer table of hex
 * strings keyed 0 to 9, and LastTenLoad reads such a file back into the same array.
 * ColorToHexString makes the strings for saving.
 */
using System.Collections;
using System.Drawing;

namespace Utilities
{
    public static class Colors
    {
        public static Color[] LastTen = new Color[10];

        public static bool CloseAfterClick = false;

        public static int PaletteMode = 0;

        public static string PaletteID1 = "";
        public static string PaletteID2 = "";
        public static string PaletteID3 = "";

        public static Hashtable Palettes = new Hashtable();

        public static void LastTenInit()
        {
            for(int n=0;n<LastTen.Length;n++)
            { LastTen[n] = System.Drawing.Color.White; }
        }


        public static void LastTenSave(string file)
        {
            Hashtable save = new Hashtable();
            for (int n = 0; n < LastTen.Length; n++)
            {
                save.Add(n, ColorToHexString(LastTen[n]));
            }

            PHPserializer serializer = new PHPserializer();

            string ret = serializer.Serialize(save);

            System.IO.TextWriter tw = new System.IO.StreamWriter(file);
            tw.Write(ret);
            tw.Close();
            tw.Dispose();

       
        }

        public static void LastTenLoad(string file)
        {
            // A missing file leaves LastTen untouched, so calling LastTenInit first gives white
            // defaults. An existing file must hold keys 0 to 9.
            if (System.IO.File.Exists(file))
            {
                Hashtable save = new Hashtable();
                string readFile="";
                System.IO.TextReader tr = new System.IO.StreamReader(file);
                readFile = tr.ReadToEnd();
                tr.Close();
                tr.Dispose();

                PHPserializer serializer = new PHPserializer();
               
                save = (Hashtable)serializer.Deserialize(readFile);

                for (int n = 0; n < LastTen.Length; n++)
                {
                    LastTen[n] = System.Drawing.ColorTranslator.FromHtml(save[n].ToString());
                }
            }

        }

        private static char[] hexDigits = {
     '0', '1', '2', '3', '4', '5', '6', '7',
     '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
    };

        public  static string ColorToHexString(Color color)
        {
            
            // Only Color.Transparent itself matches, because Color equality compares more than the
            // channel values. Any other colour loses its alpha below.
            if(color == Color.Transparent)
                {
                    return "transparent";
                }
                else
            {
                byte[] bytes = new byte[3];
                bytes[0] = color.R;
                bytes[1] = color.G;
                bytes[2] = color.B;
                // Each byte becomes two hex digits, high nibble first. For example, R=255, G=128,
                // B=0 gives F,F then 8,0 then 0,0, so the result is #FF8000.
                char[] chars = new char[bytes.Length * 2];
                for (int i = 0; i < bytes.Length; i++)
                {
                    int b = bytes[i];
                    chars[i * 2] = hexDigits[b >> 4];
                    chars[i * 2 + 1] = hexDigits[b & 0xF];
                }

                string retcol = new string(chars);
                return "#" + retcol;
            }
        }
    }
}
