/*
 * Holds one font entry's settings as plain read/write properties: a name, a description, a type
 * string, two flags and four file-name strings. No setter checks its input, and each field starts
 * with a default, so an unset entry has empty strings, false flags and a type of "Normal". Clone
 * returns a separate copy of the entry.
 */
namespace VisualTemplateDesigner.InternClasses
{
	public class FontArchiveItem
	{
		private bool _woffonly = false;
		public bool WoffOnly
		{
			get
			{
				return _woffonly;
			}

			set
			{
				_woffonly = value;
			}
		}

		private bool _sysfont = false;
		public bool SysFont
		{
			get
			{
				return _sysfont;
			}

			set
			{
				_sysfont = value;
			}
		}

		private string _fontname = "";
		public string FontName
		{
			get
			{
				return _fontname;
			}

			set
			{
				_fontname = value;
			}
		}

		private string _filename = "";
		public string FileName
		{
			get
			{
				return _filename;
			}

			set
			{
				_filename = value;
			}
		}

		private string _filenameb = "";
		public string FileNameB
		{
			get
			{
				return _filenameb;
			}

			set
			{
				_filenameb = value;
			}
		}

		private string _filenamei = "";
		public string FileNameI
		{
			get
			{
				return _filenamei;
			}

			set
			{
				_filenamei = value;
			}
		}

		private string _filenamebi = "";
		public string FileNameBI
		{
			get
			{
				return _filenamebi;
			}

			set
			{
				_filenamebi = value;
			}
		}

		/// <summary>
		/// Unlike the other strings, which start empty, Type starts as "Normal".
		/// </summary>
		private string _type = "Normal";
		public string Type
		{
			get
			{
				return _type;
			}

			set
			{
				_type = value;
			}
		}

		private string _description = "";
		public string Description
		{
			get
			{
				return _description;
			}

			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// MemberwiseClone copies every field, and each is a bool or an immutable string, so
		/// setting properties on the copy leaves the original unchanged.
		/// </summary>
		public FontArchiveItem Clone()
		{
			return (FontArchiveItem)this.MemberwiseClone();
		}
	}
}
