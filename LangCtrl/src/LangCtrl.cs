/*
 * Loads key=value text files into hashtables and looks up display strings by key, turning {{br}}
 * into a newline and {{eq}} into an equals sign. The static Language class keeps one table for
 * command texts and one for parameter texts, each filled by reading a file through a LangCtrl
 * instance and taking that instance's table. When a key is missing, a lookup returns the key
 * behind a marker prefix that tells whether no file was loaded, the file was absent or only the
 * key is unknown.
 */
using System;
using System.IO;
using System.Collections;

namespace LangCtrl
{
	public static class Language
	{
		public static bool Beep = true;
		
		/// <summary>
		/// Both lookups share this prefix and whichever Init ran last sets it: loading ComText and
		/// then failing to find the ParaText file makes a missing command key return "pF?" + key.
		/// </summary>
		private static string Prefix = "cI?";
		public static string LanguageID = "de";
		public static string HelpIndex = "";
		public static string LanguagePath = "";

		public static Hashtable ComText = new Hashtable();
		public static Hashtable ParaText = new Hashtable();

		public static string GetComText(string key)
		{
			if (ComText.ContainsKey(key)==true)
			{
				string tmptxt = (string)ComText[key];
				tmptxt = tmptxt.Replace("{{br}}", Environment.NewLine);
				tmptxt = tmptxt.Replace("{{eq}}", "=");
				return tmptxt;
			}
			else
			{
				// An empty prefix means the last Init loaded a file, so the miss is an unknown key
				// and gets "cK?".
				if (Prefix != "")
					return Prefix + key;
				else
					return "cK?" + key;
			}
		}

		public static string GetParaText(string key)
		{
			if (ParaText.ContainsKey(key)==true)
			{
				string tmptxt = (string)ParaText[key];
				tmptxt = tmptxt.Replace("{{br}}", Environment.NewLine);
				tmptxt = tmptxt.Replace("{{eq}}", "=");
				return tmptxt;
			}
			else
			{
				if (Prefix != "")
					return Prefix + key;
				else
					return "pK?" + key;
			}
		}
		
		public static void InitParaText(string file)
		{
			ParaText.Clear();
			if(System.IO.File.Exists(file)==true)
			{
				LangCtrl LC = new LangCtrl(file);
				// The table object is replaced rather than filled, so the Clear above only matters
				// when the file is absent.
				ParaText = LC.GetAll();
				Prefix = "";
			}
			else
			{
				Prefix = "pF?";	
			}
		}
		
		public static void InitComText(string file)
		{
			ComText.Clear();
			if(System.IO.File.Exists(file)==true)
			{
				LangCtrl LC = new LangCtrl(file);
				ComText = LC.GetAll();
				Prefix = "";
			}
			else
			{
				Prefix = "cF?";	
			}
		}
		
	}
	
	public class LangCtrl : IDisposable
	{
		Hashtable _entries = new Hashtable();
		string Prefix = "I?";

		public LangCtrl()
		{
		}
		
		public LangCtrl(string LangFile)
		{
			_langfile = LangFile;
			Init();
		}
		
		~LangCtrl()
		{
			Dispose(false);
		}

		#region IDisposable Members

		/// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose ()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }//Dispose

        #endregion

        #region Implementation

        /// <summary>
        /// Has the object been disposed?
        /// </summary>
        private bool m_blnIsDisposed = false;

        /// <summary>
        /// Where all the garbage collecting is organised.
        /// </summary>
        protected virtual void Dispose (bool blnDisposing)
        {

            if (!m_blnIsDisposed)
            {
                if (blnDisposing)
                {
                    // This clears the table that GetAll handed out, so the Language tables built
                    // from it empty as well.
                    _entries.Clear();
                }//if (blnDisposing)
            }//if (!m_blnIsDisposed)

            // After the first call, a later Dispose or the finalizer does nothing more.
            m_blnIsDisposed = true;

        }//Dispose

        #endregion

		#region public variables
		
		string _langfile = string.Empty;
		public string LangFile
		{
			get
			{
				return _langfile;
			}
			set
			{
				_langfile = value;
				// Setting the path reloads the entries at once.
				Init();
			}
		}

		#endregion

		/// <summary>
		/// Init Language Ressource File
		/// </summary>
		public bool Init()
		{
			if(File.Exists(_langfile)==false)
			{
				// A missing file keeps the old entries, and GetMessage then answers "F?" + key.
				Prefix = "F?";
				return false;
			}
			
			Prefix = "";
			
			_entries.Clear();
			
			string line = null;
			string[] parts = null;
			FileStream objStream = null;
			StreamReader objReader = null;
			
			objStream = new FileStream(_langfile, FileMode.Open, FileAccess.Read);
			objReader = new StreamReader(objStream);
			while(objReader.EndOfStream==false)
			{
				line = objReader.ReadLine();
				// Lines without '=' will be excluded
				if (line.Contains("=")==true)
				{
					// Only the text before the first '=' and between the first and second '=' is
					// kept, so "a=b=c" stores "b" under "a".
					parts = line.Split('=');
					// Dupe entries will be ignored
					if (_entries.ContainsKey(parts[0])==false)
						_entries.Add(parts[0], parts[1]);
				}
			}
			objReader.Close();
			objReader.Dispose();
			return true;
		}
		
		public Hashtable GetAll()
		{
			// The live table is returned, not a copy, so a later Init on this instance changes it
			// too.
			return _entries;
		}

		public string GetMessage(string key)
		{
			if (_entries.ContainsKey(key)==true)
			{
				string tmptxt = (string)_entries[key];
				tmptxt = tmptxt.Replace("{{br}}", Environment.NewLine);
				tmptxt = tmptxt.Replace("{{eq}}", "=");
				return tmptxt;
			}
			else
				return Prefix+key;
		}
		
		public string GetMessages(string key)
		{
			return GetMessage(key);
		}
	}
}
