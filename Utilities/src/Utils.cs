/*
 * Moves data between objects, Hashtables, PHP-serialized text and files. ObjectToHashtable
 * flattens an object's public properties into nested Hashtables of strings for PHPserializer, and
 * ReadFile turns such text back into a Hashtable that HashtableToObject copies onto an existing
 * object. Other helpers encrypt and decrypt whole files with a key taken from a string, strip
 * characters not allowed in file names, place windows near the mouse inside the primary screen's
 * working area, and count Unix seconds.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;

namespace Utilities
{
    public static class Utils
    {
        #region "serializer"

        /// <summary>
        /// Serializes o and writes the text to file, creating or overwriting it; the text is the
        /// same one PhpSerializedToString returns.
        /// </summary>
        public static void SavePhpSerialized(object o, string file)
        {
            PHPserializer serializer = new PHPserializer();   

            serializer.XMLSafe = false;

            string ret = serializer.Serialize(o);

            TextWriter tw = new StreamWriter(file);
            tw.Write(ret);
            tw.Close();
            tw.Dispose();

        }
     

        public static string PhpSerializedToString(object o)
        {
            PHPserializer serializer = new PHPserializer();

            serializer.XMLSafe = false;

            string ret = serializer.Serialize(o);

           return ret;
        }


        /// <summary>
        /// A Hashtable is returned as is (the same instance) and a string gives an empty table.
        /// Anything else gets one entry per public property, keyed by the property's name. A null o
        /// throws at GetType.
        /// </summary>
        public static Hashtable ObjectToHashtable(object o)
        {
            if (o is Hashtable) return (Hashtable)o;
            if (o is String) return new Hashtable();

            Hashtable ret = new Hashtable();

            Type objectType = o.GetType();
            PropertyInfo[] objectProperties = objectType.GetProperties();
            foreach (PropertyInfo property in objectProperties)
            {
                // Properties of these types are stored as text, so an int 5 becomes "5" and a bool
                // true becomes "True". Convert.ToString follows the current culture, so 1.5
                // becomes "1,5" under a culture with a decimal comma.
                if (
                property.PropertyType == typeof(string) 
                || property.PropertyType == typeof(int) 
                || property.PropertyType == typeof(decimal) 
                || property.PropertyType == typeof(double) 
                || property.PropertyType == typeof(DataObjects.BackgroundModes)
                || property.PropertyType == typeof(bool)
                 )
                    ret.Add(property.Name, Convert.ToString(property.GetValue(o, null)));
                else
                {
                    // Any other property type is walked the same way and becomes a nested
                    // Hashtable; a null value is kept as a null entry, so its key is still
                    // present.
                    Object val = property.GetValue(o, null);
                    ret.Add(property.Name, val == null ? null : ObjectToHashtable(val));
                }
            }
            return ret;
        }
      

        public static string ReadFileAsString(string File)
        {
            TextReader tr = new StreamReader(File);
            string ret = tr.ReadToEnd();
            tr.Close();
            tr.Dispose();
            return ret;

        }

        public static void WriteFileFromString(string File, string Data)
        {
            TextWriter tw = new StreamWriter(File);
            tw.Write(Data);
            tw.Close();
            tw.Dispose();

        }


        /// <summary>
        /// The stream is rewound first, so a stream that was just written is read from its start;
        /// it must be seekable, and closing the reader also closes the caller's stream.
        /// </summary>
        public static Hashtable ReadFile(Stream stream)
        {
            PHPserializer serializer = new PHPserializer();

            stream.Position = 0;
            StreamReader tr = new StreamReader(stream);
            string readFile = tr.ReadToEnd();
            tr.Close();
            tr.Dispose();

            return (Hashtable)serializer.Deserialize(readFile);

        }

        
        public static Hashtable ReadFile(string File)
        {

            PHPserializer serializer = new PHPserializer();

            TextReader tr = new StreamReader(File);
            string readFile = tr.ReadToEnd();
            tr.Close();
            tr.Dispose();

            return (Hashtable)serializer.Deserialize(readFile);
         
        }

        /// <summary>
        /// Copies entries of h onto the matching public properties of r and returns r itself; a
        /// null h leaves r untouched. Only string, int, decimal, double and bool properties are
        /// set, and keys without a matching property are skipped.
        /// </summary>
        public static object HashtableToObject(Hashtable h, object r)
        {
            if (h == null) return r;

            Type objectType = r.GetType();
            PropertyInfo[] objectProperties = objectType.GetProperties();
            foreach (PropertyInfo property in objectProperties)
            {
                if (h.ContainsKey(property.Name))
                {
                    if (property.PropertyType == typeof(string))
                    {
                        // The value is set as stored, so SetValue throws ArgumentException when
                        // the entry is not a string.
                        property.SetValue(r, h[property.Name], null);
                    }

                    if (property.PropertyType == typeof(int))
                    {
                        // Conversions turn "5" into 5 and "True" into true, a null entry into 0 or
                        // false, and throw FormatException for text such as "abc"; the decimal,
                        // double and bool branches behave alike.
                        property.SetValue(r, Convert.ToInt32(h[property.Name]), null);
                    }

                    if (property.PropertyType == typeof(decimal))
                    {
                        property.SetValue(r, Convert.ToDecimal(h[property.Name]), null);
                    }

                    if (property.PropertyType == typeof(double))
                    {
                        property.SetValue(r, Convert.ToDouble(h[property.Name]), null);
                    }

                    if (property.PropertyType == typeof(bool))
                    {
                        property.SetValue(r, Convert.ToBoolean(h[property.Name]), null);
                    }
                }

            }
            return r;
        }
        #endregion

        /// <summary>
        /// Encrypts with Rijndael using the UTF-8 bytes of skey as both key and IV. With the
        /// default 128-bit block the IV must be 16 bytes, so skey must encode to exactly 16 bytes,
        /// such as a 16-letter ASCII string; any other length throws and ends in the catch below.
        /// </summary>
        public static void EncryptFile(string inputFile, string outputFile, string skey)
    {
        
    
        try
        {
               
            
            using (System.Security.Cryptography.RijndaelManaged
        myRijndael = new System.Security.Cryptography.RijndaelManaged())
            {
                byte[] key = System.Text.Encoding.UTF8.GetBytes(skey);
                byte[] IV = System.Text.Encoding.UTF8.GetBytes(skey);
                // The output file is created before the key is checked and before the input is
                // opened, so a failure in either step still leaves an output file behind.
                using (FileStream fsCrypt = new FileStream(outputFile, FileMode.Create))
                {
                    using (System.Security.Cryptography.ICryptoTransform encryptor =
                     myRijndael.CreateEncryptor(key, IV))
                    {
                        using (System.Security.Cryptography.CryptoStream csEncrypt =
                        new System.Security.Cryptography.CryptoStream(fsCrypt, encryptor,
                        System.Security.Cryptography.CryptoStreamMode.Write))
                        {
                            using (FileStream fsIn = new FileStream(inputFile, FileMode.Open))
                            {
                                int data;
                                // Bytes are copied one at a time. Disposing csEncrypt before
                                // fsCrypt writes the final padded block, so the output is rounded
                                // up to the next multiple of 16 bytes: 20 bytes become 32, and 16
                                // also become 32.
                                while ((data = fsIn.ReadByte()) != -1)
                                {
                                    csEncrypt.WriteByte((byte)data);
                                }
                            }
                        }
                    }
                }
            }
        }
            catch (Exception exp)
        {
            // Failures are only shown to the user in a message box; the caller gets no exception.
            System.Windows.Forms.MessageBox.Show(exp.Message);
        }
    }

/// <summary>
/// Reverses EncryptFile and needs the same 16-byte skey. Every failure is swallowed without notice,
/// and a wrong key usually fails only at the final block, after outputFile has been partly written.
/// </summary>
public static void DecryptFile(string inputFile, string outputFile,string skey)
{

    try
    {
           
        
        using (System.Security.Cryptography.RijndaelManaged
        myRijndael = new System.Security.Cryptography.RijndaelManaged())
        {
            byte[] key = System.Text.Encoding.UTF8.GetBytes(skey);
            byte[] IV = System.Text.Encoding.UTF8.GetBytes(skey);
            using (FileStream fsCrypt = new FileStream(inputFile, FileMode.Open))
            {
                using (FileStream fsOut = new FileStream(outputFile, FileMode.Create))
                {
                    using (System.Security.Cryptography.ICryptoTransform decryptor =
                       myRijndael.CreateDecryptor(key, IV))
                    {
                        using (System.Security.Cryptography.CryptoStream csDecrypt =
                            new System.Security.Cryptography.CryptoStream(fsCrypt,
                            decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                        {
                            int data;
                            // Reading through the CryptoStream removes the padding, so the 32
                            // encrypted bytes of the example above come back as the 20 original
                            // ones.
                            while ((data = csDecrypt.ReadByte()) != -1)
                            {
                                fsOut.WriteByte((byte)data);
                            }
                        }
                    }
                }
            }
        }
    }
    catch (Exception)
    {
    }
}

        /// <summary>
        /// Deletes every character invalid in a file name or path, slashes included, so
        /// "a/b:c?.txt" becomes "abc.txt" and the result never keeps a directory part.
        /// </summary>
        public static string  RemoveIllegalChar(string illegal)
        {
          
           string regSearch = new string(System.IO.Path.GetInvalidFileNameChars()) + new string(System.IO.Path.GetInvalidPathChars());
              Regex r = new Regex(String.Format("[{0}]", Regex.Escape(regSearch))); 
           return r.Replace(illegal,  "");
        

        }

        /// <summary>
        /// Returns loc unchanged when a window of this size, centred on the mouse and lifted 80
        /// pixels, would fit. Otherwise it returns that mouse-based position, pulled inside the
        /// primary screen's working area with a 10-pixel margin.
        /// </summary>
        public static System.Drawing.Point WinEnsureVisibleIfRequired(System.Drawing.Point loc, System.Drawing.Size size)
        {
            System.Drawing.Point np;
            np = new System.Drawing.Point();

            int MousePosX = System.Windows.Forms.Control.MousePosition.X;
            int MousePosY = System.Windows.Forms.Control.MousePosition.Y;

            np.Y = MousePosY - (size.Height / 2 + 80);
            np.X = MousePosX - (size.Width / 2);

            // The test uses the working area's width and height as if the area began at 0,0, and
            // it does not check the top or left edge. With the mouse at Y 50 and a height of 300,
            // Y is 50 - 230 = -180 and loc is still returned.
            if (np.X + size.Width < System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width && np.Y + size.Height < System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height )
                return loc;

            // Example: with an area of 1920 x 1040, a size of 400 x 300 and the mouse at 1800,500,
            // X is 1600 and Y is 270. Since 1600 + 400 passes 1920, X becomes 1920 - 400 - 10 =
            // 1510, and the result is 1510,270.
            if (np.X + size.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width) np.X = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - size.Width - 10;
            if (np.Y + size.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) np.Y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - size.Height - 10;
            // The 10-pixel minimum is applied last, so a window larger than the area keeps its top
            // left corner visible.
            if (np.Y < 10) np.Y = 10;
            if (np.X < 10) np.X = 10;

            return np;

        }
   
        /// <summary>
        /// Always returns the mouse-centred position, without the 80-pixel lift, clamped the same
        /// way as WinEnsureVisibleIfRequired.
        /// </summary>
        public static System.Drawing.Point WinEnsureVisible(System.Drawing.Point loc, System.Drawing.Size size)
        {
            System.Drawing.Point np;
            np = new System.Drawing.Point();

            int MousePosX = System.Windows.Forms.Control.MousePosition.X;
            int MousePosY = System.Windows.Forms.Control.MousePosition.Y;

            np.Y = MousePosY - (size.Height / 2);
            np.X = MousePosX - (size.Width / 2);

            
            if (np.X + size.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width) np.X = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - size.Width - 10;
            if (np.Y + size.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) np.Y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - size.Height - 10;
            if (np.Y < 10) np.Y = 10;
            if (np.X < 10) np.X = 10;

            return np;

        }

        public static long UnixTime()
        {
            long UnixEpoch = new DateTime(1970, 1, 1).Ticks;
            // Integer division truncates, so 1.9 seconds past the Unix epoch counts as 1. The
            // epoch value has no time zone, but only its ticks are compared with the UTC time now.
            long UnixTime = ((DateTime.UtcNow.Ticks - UnixEpoch) / TimeSpan.TicksPerSecond);
            return UnixTime;
        }


    }


}
