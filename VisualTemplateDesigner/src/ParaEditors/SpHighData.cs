/*
 * Holds a set of settings as plain properties: two update flags, a host language, a mode string
 * and the Amazona top, bottom, height, left-width and colour values. FillData builds a new
 * instance from a Hashtable, either given directly or read from a file, and never changes the
 * object it is called on. Clone gives a field-by-field copy, and IsEqual compares two instances by
 * their serialized text.
 */
using System;
using System.Collections;

using DataObjects;
using static VisualTemplateDesigner.InternClasses.Instances;
using TelveTia;

namespace VisualTemplateDesigner.ParaEditors
{
	public class SpHighData
	{
		#region Klassenvariablen

		private bool _updatemode = false;
		private bool _updatehtml = false;
		/// <summary>
		/// Holds a language code such as "de" or "en", without the leading dot.
		/// </summary>
		private string _hostlanguage = "de";		// host language
		private string _mode = "line::amazona";

		// settings
		private int _amazonatop = 10;
		private int _amazonabottom = 10;
		private int _amazonaheight = 5;
		private int _amazonaleftwidth = 40;
		private string _amazonabackground = "#eeeeee";
		private string _amazonaleftcolor = "#123456";

		#endregion

		#region Klassenmethodenm

		public SpHighData()
		{
		}
		#endregion

		#region Klasseneigenschaften

		public bool UpdateMode
		{
			get
			{
				return (_updatemode);
			}
			set
			{
				_updatemode = value;
			}
		}

		public bool UpdateHtml
		{
			get
			{
				return (_updatehtml);
			}
			set
			{
				_updatehtml = value;
			}
		}

		// Gastgebersprache .de, .en
		public string HostLanguage
		{
			get
			{
				return (_hostlanguage);
			}
			set
			{
				_hostlanguage = value;
			}
		}

		public string Mode
		{
			get
			{
				return (_mode);
			}
			set
			{
				_mode = value;
			}
		}


		// Einstellungen
		public int AmazonaTop
		{
			get
			{
				return (_amazonatop);
			}
			set
			{
				_amazonatop = value;
			}
		}

		public int AmazonaBottom
		{
			get
			{
				return (_amazonabottom);
			}
			set
			{
				_amazonabottom = value;
			}
		}

		public int AmazonaHeight
		{
			get
			{
				return (_amazonaheight);
			}
			set
			{
				_amazonaheight = value;
			}
		}

		public int AmazonaLeftWidth
		{
			get
			{
				return (_amazonaleftwidth);
			}
			set
			{
				_amazonaleftwidth = value;
			}
		}

		public string AmazonaBackground
		{
			get
			{
				return (_amazonabackground);
			}
			set
			{
				_amazonabackground = value;
			}
		}

		public string AmazonaLeftColor
		{
			get
			{
				return (_amazonaleftcolor);
			}
			set
			{
				_amazonaleftcolor = value;
			}
		}


		#region Hilfsmethoden

		public SpHighData Clone()
		{
			// Every field is a bool, int or string, so the shallow copy shares nothing the
			// original can still change.
			SpHighData rsph = (SpHighData)this.MemberwiseClone();
			return (rsph);
		}

		public bool IsEqual(Object Props)
		{
			// A Props of any other type throws InvalidCastException here. Instances are equal only
			// when their serialized strings match exactly.
			SpHighData ch = (SpHighData)Props;
			return (PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(ch));
		}

		public SpHighData FillData(string File)
		{
			Hashtable ht = Utilities.Utils.ReadFile(File);

			// Reading the file is kept separate from mapping, so both overloads fill the object
			// the same way.
			return (FillData(ht));
		}

		public SpHighData FillData(Hashtable ht)
		{
			// The fresh instance starts with the field defaults above, which HashtableToObject
			// then receives to fill.
			SpHighData lph = new SpHighData();

			lph = (SpHighData)Utilities.Utils.HashtableToObject(ht, lph);

			foreach (string key in ht.Keys)
			{

			}

			return (lph);
		}

		#endregion

		#endregion
	}
}
