using System;

namespace ObroRa
{
	/// <summary>
	/// MyData carries the details of an image as event arguments.
	/// </summary>
	public class MyData : EventArgs
	{
		/// <summary>ImageName is the name of the image</summary>
		public string ImageName
		{
			get { return _ImageName; }
			set { _ImageName = value; }
		}
		/// <summary>ImageFile is the name of the filename of the image</summary>
		public string ImageFile
		{
			get { return _ImageFile; }
			set { _ImageFile = value; }
		}
		/// <summary>Index is the index of the image</summary>
		public int Index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// A new instance returns empty strings and index zero; setters store any value, null or
		/// negative included, without checks.
		/// </summary>
		private string _ImageName = "";
		private string _ImageFile = "";
		private int _index = 0;
	}
}
