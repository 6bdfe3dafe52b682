using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Utilities
{
    /// <summary>
    /// Names the properties of a class that PHPserializer leaves out, such as runtime flags like
    /// UpdateHtml. A name that matches no property changes nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializableWithIgnoreAttribute : Attribute
    {
        private string[] _ignore;

        public SerializableWithIgnoreAttribute(string[] ignore)
        {
            _ignore = ignore;
        }

        public string[] Ignore
        {
            get { return _ignore; }
        }
    }

    /// <summary>
    /// Writes and reads the text of PHP's serialize(). Hashtables, lists and the public properties
    /// of any other object become PHP arrays; Deserialize gives every array back as a Hashtable
    /// with int or string keys, ints as int, floats as double. String lengths count UTF-8 bytes,
    /// as PHP does, so the files can be read on both sides.
    /// </summary>
    public class PHPserializer
    {
        private bool _xmlsafe = true;

        /// <summary>
        /// When true, "\r\n" inside strings is written as "\n", so the text keeps its lengths when
        /// it goes through XML, which reads every line break as "\n". Files are written with false.
        /// </summary>
        public bool XMLSafe
        {
            get { return _xmlsafe; }
            set { _xmlsafe = value; }
        }

        public string Serialize(object o)
        {
            StringBuilder sb = new StringBuilder();
            Write(sb, o);
            return sb.ToString();
        }

        private void Write(StringBuilder sb, object o)
        {
            if (o == null)
            {
                sb.Append("N;");
                return;
            }
            // Enums report the code of their number type, so they are written as numbers.
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Boolean:
                    sb.Append((bool)o ? "b:1;" : "b:0;");
                    return;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                    sb.Append("i:").Append(Convert.ToInt64(o).ToString(CultureInfo.InvariantCulture)).Append(';');
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                    sb.Append("d:").Append(Convert.ToDouble(o).ToString("R", CultureInfo.InvariantCulture)).Append(';');
                    return;
                case TypeCode.Decimal:
                    sb.Append("d:").Append(((decimal)o).ToString(CultureInfo.InvariantCulture)).Append(';');
                    return;
                case TypeCode.Char:
                case TypeCode.String:
                    WriteString(sb, o.ToString());
                    return;
            }

            if (o is IDictionary)
            {
                IDictionary d = (IDictionary)o;
                sb.Append("a:").Append(d.Count).Append(":{");
                foreach (DictionaryEntry e in d)
                {
                    if (e.Key is int) Write(sb, e.Key);
                    else WriteString(sb, e.Key.ToString());
                    Write(sb, e.Value);
                }
                sb.Append('}');
                return;
            }

            if (o is ICollection)
            {
                ICollection c = (ICollection)o;
                sb.Append("a:").Append(c.Count).Append(":{");
                int n = 0;
                foreach (object v in c)
                {
                    sb.Append("i:").Append(n++).Append(';');
                    Write(sb, v);
                }
                sb.Append('}');
                return;
            }

            // Any other object: its readable public instance properties under their names, less
            // those its SerializableWithIgnore attribute lists.
            Type t = o.GetType();
            string[] ignore = new string[0];
            object[] attrs = t.GetCustomAttributes(typeof(SerializableWithIgnoreAttribute), true);
            if (attrs.Length > 0) ignore = ((SerializableWithIgnoreAttribute)attrs[0]).Ignore;

            StringBuilder body = new StringBuilder();
            int count = 0;
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0 || Array.IndexOf(ignore, p.Name) >= 0) continue;
                WriteString(body, p.Name);
                Write(body, p.GetValue(o, null));
                count++;
            }
            sb.Append("a:").Append(count).Append(":{").Append(body).Append('}');
        }

        private void WriteString(StringBuilder sb, string s)
        {
            if (_xmlsafe) s = s.Replace("\r\n", "\n");
            sb.Append("s:").Append(Encoding.UTF8.GetByteCount(s)).Append(":\"").Append(s).Append("\";");
        }

        /// <summary>
        /// Reads one value: null, bool, int, double, string, or a Hashtable for an array or an
        /// object (O:, as PHP writes them). Text that is not in this format throws.
        /// </summary>
        public object Deserialize(string str)
        {
            int pos = 0;
            return Read(Encoding.UTF8.GetBytes(str), ref pos);
        }

        private object Read(byte[] b, ref int pos)
        {
            char type = (char)b[pos];
            // skip the type letter and the ':' after it (the ';' after N)
            pos += 2;
            switch (type)
            {
                case 'N':
                    return null;
                case 'b':
                    return Token(b, ref pos, ';') == "1";
                case 'i':
                    long l = long.Parse(Token(b, ref pos, ';'), CultureInfo.InvariantCulture);
                    if (l >= int.MinValue && l <= int.MaxValue) return (int)l;
                    return l;
                case 'd':
                    return double.Parse(Token(b, ref pos, ';'), NumberStyles.Float, CultureInfo.InvariantCulture);
                case 's':
                    int len = int.Parse(Token(b, ref pos, ':'), CultureInfo.InvariantCulture);
                    string s = Encoding.UTF8.GetString(b, pos + 1, len);
                    // the quotes around the text and the closing ';'
                    pos += len + 3;
                    return s;
                case 'a':
                    return ReadEntries(b, ref pos);
                case 'O':
                    // O:<name length>:"<class name>":<count>:{...}
                    int namelen = int.Parse(Token(b, ref pos, ':'), CultureInfo.InvariantCulture);
                    pos += namelen + 3;
                    return ReadEntries(b, ref pos);
            }
            throw new FormatException("PHPserializer: unknown type '" + type + "' at " + (pos - 2));
        }

        private Hashtable ReadEntries(byte[] b, ref int pos)
        {
            int count = int.Parse(Token(b, ref pos, ':'), CultureInfo.InvariantCulture);
            pos++; // '{'
            Hashtable ht = new Hashtable();
            for (int n = 0; n < count; n++)
            {
                object key = Read(b, ref pos);
                ht[key] = Read(b, ref pos);
            }
            pos++; // '}'
            return ht;
        }

        private static string Token(byte[] b, ref int pos, char end)
        {
            int start = pos;
            while (b[pos] != end) pos++;
            pos++;
            return Encoding.ASCII.GetString(b, start, pos - 1 - start);
        }
    }
}
