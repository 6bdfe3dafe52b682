// ************************************************************
// *** THE NAMESPACE USED BY THIS CLASS ***********************
// ************************************************************
using System.Collections;
using Utilities;

namespace DataObjects
{
	/// <summary>
	/// Stores all properties of the round corners.
	/// </summary>
	public class RadiusData
	{
		// *************************************************
		// *** MEMBERS *************************************
		// *************************************************
		#region members

		private bool _active = false;
		private int _mode = 0;
		/// <summary>
		/// The type of display in the radius editor, "edit" as for PaddingData.
		/// </summary>
		private string _editmode = "edit";
		private int _topleft = 0;
		private int _topright = 0;
		private int _bottomleft = 0;
		private int _bottomright = 0;

		#endregion

		// *************************************************
		// *** PROPERTIES CLASS ****************************
		// *************************************************
		#region properties

		/// <summary>
		/// Set or get the Active property.
		/// </summary>
		public bool Active{
			get{ return _active; }
			set{ _active = value; }
		}

		/// <summary>
		/// Set or get the radius mode.
		/// </summary>
		public int Mode{
			get{ return _mode; }
			set{ _mode = value; }
		}

		/// <summary>
		/// Set or get the type of display in the radius editor.
		/// </summary>
		public string EditMode{
			get{ return _editmode; }
			set{ _editmode = value; }
		}

		/// <summary>
		/// Set or get the top left radius.
		/// </summary>
		public int TopLeft{
			get{ return _topleft; }
			set{ _topleft = value; }
		}

		/// <summary>
		/// Set or get the top right radius.
		/// </summary>
		public int TopRight{
			get{ return _topright; }
			set{ _topright = value; }
		}

		/// <summary>
		/// Set or get the bottom left radius.
		/// </summary>
		public int BottomLeft{
			get{ return _bottomleft; }
			set{ _bottomleft = value; }
		}

		/// <summary>
		/// Set or get the bottom right radius.
		/// </summary>
		public int BottomRight{
			get{ return _bottomright; }
			set{ _bottomright = value; }
		}

		#endregion

		// *************************************************
		// *** METHODES CLASS ******************************
		// *************************************************
		#region methodes

		/// <summary>
		/// Copy all values from this instance to a new RadiusData.
		/// </summary>
		public RadiusData Clone()
		{
			// Every field is an int, bool or string, so a shallow copy is a full copy.
			return (RadiusData)this.MemberwiseClone();
		}

		/// <summary>
		/// Fill RadiusData out of a hashtable.
		/// </summary>
		/// <param name="ht">The hashtable.</param>
		/// <returns>A RadiusData class.</returns>
		public RadiusData FillData( Hashtable ht )
		{
			RadiusData data = new RadiusData();
			data = (RadiusData)Utils.HashtableToObject(ht, data);
			return data;
		}

		#endregion
	}
}
