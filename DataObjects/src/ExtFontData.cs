using System;

namespace DataObjects
{
	// ********************************************************************
    // ExtFontData
	// ********************************************************************
	
	[Serializable]
	public class ExtFontData
	{
		/// <summary>
		/// A web font of the project as WebFonts keeps it: its name and how many settings use it.
		/// </summary>
		private string _name = "";
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private int _inuse = 0;
		public int InUse
		{
			get { return _inuse; }
			set { _inuse = value; }
		}
		
	} //ExtFontData
}
