/*
 * Holds a named palette of ten colours with a caption for each, and moves it to and from text
 * files through PHPserializer. The constructor seeds both tables under integer keys 0 to 9 with
 * white and empty captions, so a new palette always has ten slots. Save writes a palette whole and
 * Read rebuilds one. ReadImage and ReadColors parse the same file format but return only the
 * preview image string or the ten colours.
 */
using System.Collections;
namespace Utilities
{
    public class ColorPalette
    {
        private string _name = "";
        private string _description = "";
        private string _previewimage = "";
        private Hashtable _colors =new Hashtable ();
        private Hashtable _captions = new Hashtable();

        /// <summary>
        /// Colours are stored as HTML hex strings so that ColorTranslator.FromHtml can parse them
        /// back.
        /// </summary>
        public ColorPalette()
        {
            for (int k = 0; k < 10; k++)
            {
                _colors.Add(k, "#ffffff");
                _captions.Add(k, "");
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string PreviewImage
        {
            get { return _previewimage; }
            set { _previewimage = value; }
        }

        public Hashtable Colors
        {
            get { return _colors; }
            set { _colors = value; }
        }

        public Hashtable Captions
        {
            get { return _captions; }
            set { _captions = value; }
        }

        /// <summary>
        /// Serializes the palette passed in rather than this instance, and the StreamWriter
        /// overwrites any existing file.
        /// </summary>
        public void Save(ColorPalette pal, string file)
        {
            PHPserializer serializer = new PHPserializer();

            string ret = serializer.Serialize(pal);

            System.IO.TextWriter tw = new System.IO.StreamWriter(file);
            tw.Write(ret);
            tw.Close();
            tw.Dispose();

        }


        public ColorPalette Read(string file)
        {
            ColorPalette pal = new ColorPalette();
            string readFile="";
            System.IO.TextReader tr = new System.IO.StreamReader(file);
            readFile = tr.ReadToEnd();
            tr.Close();
            tr.Dispose();

            PHPserializer serializer = new PHPserializer();
            Hashtable myHashTable = (Hashtable)serializer.Deserialize(readFile);
            // Scalar properties come from HashtableToObject. The two tables are then taken from
            // the deserialized data as they stand, replacing the white defaults the constructor
            // set.
            pal = (ColorPalette)Utils.HashtableToObject(myHashTable, pal);

            Hashtable colors = (Hashtable)myHashTable["Colors"];
            pal.Colors = colors;

            Hashtable captions = (Hashtable)myHashTable["Captions"];
            pal.Captions = captions;


            return pal;

        }

        public string ReadImage(string file)
        {
            string readFile = "";
            System.IO.TextReader tr = new System.IO.StreamReader(file);
            readFile = tr.ReadToEnd();
            tr.Close();
            tr.Dispose();

            PHPserializer serializer = new PHPserializer();
            Hashtable myHashTable = (Hashtable)serializer.Deserialize(readFile);
           return (string)myHashTable["PreviewImage"];


        }

        public System.Drawing.Color[] ReadColors(string file)
        { 
            string readFile="";
            System.IO.TextReader tr = new System.IO.StreamReader(file);
            readFile = tr.ReadToEnd();
            tr.Close();
            tr.Dispose();

            PHPserializer serializer = new PHPserializer();
            Hashtable myHashTable = (Hashtable)serializer.Deserialize(readFile);

            Hashtable colors = (Hashtable)myHashTable["Colors"];
            // Always returns ten colours, so the file's Colors table must hold entries under keys
            // 0 to 9. A missing key leaves colors[k] null, and ToString then throws.
            System.Drawing.Color[] _mycolors = new System.Drawing.Color[10];
            for (int k = 0; k < _mycolors.Length; k++)
            {
                _mycolors[k] = System.Drawing.ColorTranslator.FromHtml(colors[k].ToString());
            }

            return _mycolors;

        }

    }

}
