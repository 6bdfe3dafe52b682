/*
 * Holds the settings of two layout modules as property bags that the designer copies, compares and
 * rebuilds from stored data. Each class pairs defaulted fields with a Clone that deep-copies its
 * nested objects and a FillData that builds a fresh instance from a Hashtable. TwoColumnsData can
 * also read that Hashtable from a file first, and it decides equality by comparing serialized text
 * rather than individual fields.
 */
using System.IO;
using System.Windows.Forms;
using System.Collections;
using VisualTemplateDesigner.Structures.Modules.EyeCatcher;
using Utilities;
using DataObjects;


namespace VisualTemplateDesigner.Structures.Modules.Container
{
	public class TwoColumnsData
	{
		/// <summary>
		/// These defaults are what a new instance holds, so any key missing from the Hashtable
		/// passed to FillData leaves its property at the value set here.
		/// </summary>
		private string _visibilty = "always";
		private string _leftvisibilty = "always";
		private string _rightvisibilty = "always";
		private string _breakpoint = "NEVER";
		private ModulOverlayData _typeleft = new ModulOverlayData();
		private ModulOverlayData _typeright = new ModulOverlayData();
		private bool _updatehtml = false;
		private int _ratio = 50;
		private string _width = "strip";
		private int _margintop = 0;
		private int _marginbottom = 0;
		private BackgroundData _background = new BackgroundData();
		private BorderData _border = new BorderData();
		private ShadowData _shadow = new ShadowData();
		private RadiusData _radius = new RadiusData();

		public string Visibilty { get { return _visibilty; } set { _visibilty = value; } }
		public string LeftVisibilty { get { return _leftvisibilty; } set { _leftvisibilty = value; } }
		public string RightVisibilty { get { return _rightvisibilty; } set { _rightvisibilty = value; } }
		public string BreakPoint { get { return _breakpoint; } set { _breakpoint = value; } }
		public ModulOverlayData TypeLeft { get { return _typeleft; } set { _typeleft = value; } }
		public ModulOverlayData TypeRight { get { return _typeright; } set { _typeright = value; } }
		public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
		public int Ratio { get { return _ratio; } set { _ratio = value; } }
		public string Width { get { return _width; } set { _width = value; } }
		public int MarginTop { get { return _margintop; } set { _margintop = value; } }
		public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }
		public BackgroundData Background { get { return _background; } set { _background = value; } }
		public BorderData Border { get { return _border; } set { _border = value; } }
		public ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }
		public RadiusData Radius { get { return _radius; } set { _radius = value; } }

		/// <summary>
		/// MemberwiseClone shares every reference field with the source, so each nested object is
		/// replaced with its own Clone. The strings can stay shared because they are immutable. A
		/// new nested property needs a line here too, or the copy and the source will keep editing
		/// one object.
		/// </summary>
		public TwoColumnsData Clone()
		{
			TwoColumnsData data = (TwoColumnsData)this.MemberwiseClone();

			data.TypeLeft = this.TypeLeft.Clone();
			data.TypeRight = this.TypeRight.Clone();
			data.Background = this.Background.Clone();
			data.Radius = this.Radius.Clone();
			data.Border = this.Border.Clone();
			data.Shadow = this.Shadow.Clone();

			return data;
		}

		/// <summary>
		/// Props must be a TwoColumnsData or the cast throws InvalidCastException. Two objects
		/// count as equal when PHP_Serializer yields identical strings for both, so every
		/// serialized property, nested ones included, takes part.
		/// </summary>
		public bool IsEqual(object Props)
		{
			TwoColumnsData prop = (TwoColumnsData)Props;
			string s1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
			string s2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(prop);
			if (s1 == s2)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Reads the file through Utils.ReadFile and passes the resulting Hashtable to the overload
		/// below.
		/// </summary>
		public TwoColumnsData FillData(string File)
		{
			System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);
			return FillData(ht);
		}

		/// <summary>
		/// Builds and returns a new object and never touches this one, so callers must use the
		/// return value. HashtableToObject fills it first. The loop then rebuilds each nested part
		/// from its sub-table, and because it runs afterwards its result replaces whatever the
		/// first pass set for those keys. Matching is exact and case-sensitive, and every key in ht
		/// must be a string or the foreach cast throws.
		/// </summary>
		public TwoColumnsData FillData(System.Collections.Hashtable ht)
		{
			TwoColumnsData frm = new TwoColumnsData();
			frm = (TwoColumnsData)Utilities.Utils.HashtableToObject(ht, frm);

			foreach (string key in ht.Keys)
			{
				if (key == "TypeLeft")
				{
					ModulOverlayData elm = new ModulOverlayData();
					// The value under a nested key must be a Hashtable, otherwise this cast throws
					// InvalidCastException.
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.TypeLeft = elm.Clone();
				}

				if (key == "TypeRight")
				{
					ModulOverlayData elm = new ModulOverlayData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.TypeRight = elm.Clone();
				}

				if (key == "Background")
				{
					BackgroundData elm = new BackgroundData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Background = elm.Clone();
				}

				if (key == "Radius")
				{
					RadiusData elm = new RadiusData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Radius = elm.Clone();
				}

				if (key == "Border")
				{
					BorderData elm = new BorderData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Border = elm.Clone();
				}

				if (key == "Shadow")
				{
					ShadowData elm = new ShadowData();
					elm = elm.FillData ((System.Collections.Hashtable)ht[key]);
					frm.Shadow = elm.Clone();
				}

			}

			return frm;
		}

	}

	public class ContainerData
	{
		private int _y = 30;
		private int _x = 10;
		private Advanced _zindex = new Advanced();

		public int Y { get { return _y; } set { _y = value; } }
		public int X { get { return _x; } set { _x = value; } }
		public Advanced Zindex { get { return _zindex; } set { _zindex = value; } }

		/// <summary>
		/// Zindex is the only reference field that is not a string, so it is the only one re-cloned
		/// to keep the copy independent.
		/// </summary>
		public ContainerData Clone()
		{
			ContainerData data = (ContainerData)this.MemberwiseClone();
			data.Zindex = this.Zindex.Clone();
			return data;
		}

		/// <summary>
		/// Uses the same two-pass build as TwoColumnsData.FillData, but Zindex is the only nested
		/// key handled. Its sub-table goes straight through HashtableToObject rather than through a
		/// FillData method, and a Clone of the result is stored.
		/// </summary>
		public ContainerData FillData(System.Collections.Hashtable ht)
		{
			ContainerData frm = new ContainerData();
			frm = (ContainerData)Utilities.Utils.HashtableToObject(ht, frm);

			foreach (string key in ht.Keys)
				if (key == "Zindex")
				{
					Advanced elm = new Advanced();
					elm = (Advanced)Utilities.Utils.HashtableToObject((System.Collections.Hashtable)ht[key], elm);
					frm.Zindex = elm.Clone();
				}

			return frm;
		}
	}
}
