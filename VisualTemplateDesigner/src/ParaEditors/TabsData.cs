/*
 * Holds button and brick settings as plain properties plus three nested objects: ButtonMode,
 * BrickMode and the ani-scale ColorData. Clone gives the copy its own clones of those nested
 * objects, and IsEqual compares two instances by their PHP_Serializer text. FillData rebuilds an
 * instance from a Hashtable, either passed in or read from a file by Utils.ReadFile.
 */
using VisualTemplateDesigner.InternClasses;
using static VisualTemplateDesigner.InternClasses.Instances;
using System.Collections;
using Utilities;
using DataObjects;
using VisualTemplateDesigner.ParaEditors;

namespace VisualTemplateDesigner.ParaEditors
{
	public class TabsData
	{
		//if we deleta one Property we have to
		// 1) delete it in StoreFill-Methods
		// 2) in update-Methods
		// 3) in the WritePrototype-Methods (change prototypes)
		// 4) in the user-data-files


		// Buttons
		private ButtonMode _modebuttons = new ButtonMode();
		/// <summary>
		/// Its color is overridden to #666666 in the constructor, after this initialiser has
		/// created the object.
		/// </summary>
		private DataObjects.ColorData _aniscalecolor = new DataObjects.ColorData();
		private int _aniscalewidth = 3;
		private int _aniscalepos = -3;
		private bool _aniscaleshow = true;

		// Bricks
		private BrickMode _modebricks = new BrickMode();
		private int _panelFade = 0;
		private int _animationtype = 0;
		private int _modemobile = 0;
		private bool _updatehtml = false;
		private bool _movetoanchor = true;
		private bool _movetoanimation = true;
        private bool _movetooffset = false;
		private int _mode = 0;


		public TabsData()
		{
			//just to be different from the usual
			AniScaleColor.Color="#666666";
		}
		#region properties


		#region buttons
		public ButtonMode ModeButtons
		{
			get
			{
				return _modebuttons;
			}
			set
			{
				_modebuttons = value;
			}
		}
		public DataObjects.ColorData AniScaleColor
		{
			get
			{
				return _aniscalecolor;
			}
			set
			{
				_aniscalecolor = value;
			}
		}
		public int AniScaleWidth
		{
			get
			{
				return _aniscalewidth;
			}
			set
			{
				_aniscalewidth = value;
			}
		}
		public int AniScalePos
		{
			get
			{
				return _aniscalepos;
			}
			set
			{
				_aniscalepos = value;
			}
		}
		public bool AniScaleShow
		{
			get
			{
				return _aniscaleshow;
			}
			set
			{
				_aniscaleshow = value;
			}
		}
		#endregion


		#region bricks
		public BrickMode ModeBricks
		{
			get
			{
				return _modebricks;
			}
			set
			{
				_modebricks = value;
			}
		}
		public int PanelFade
		{
			get
			{
				return _panelFade;
			}
			set
			{
				_panelFade = value;
			}
		}
		public int AnimationType
		{
			get
			{
				return _animationtype;
			}
			set
			{
				_animationtype = value;
			}
		}
		public int ModeMobile
		{
			get
			{
				return _modemobile;
			}
			set
			{
				_modemobile = value;
			}
		}
		public bool UpdateHtml
		{
			get
			{
				return _updatehtml;
			}
			set
			{
				_updatehtml = value;
			}
		}
		public bool MoveToAnchor
		{
			get
			{
				return _movetoanchor;
			}
			set
			{
				_movetoanchor = value;
			}
		}
		public bool MoveToAnimation
		{
			get
			{
				return _movetoanimation;
			}
			set
			{
				_movetoanimation = value;
			}
		}
        public bool MoveToOffset
        {
            get
            {
                return _movetooffset;
            }
            set
            {
                _movetooffset = value;
            }
        }
        public int Mode
		{
			get
			{
				return _mode;
			}
			set
			{
				_mode = value;
			}
		}
		#endregion


		#endregion
		#region uncategorized


		public TabsData Clone()
		{
			// MemberwiseClone copies the int and bool fields but leaves the three object fields
			// referring to the same objects as this instance. The next lines replace them with
			// clones, so changing the copy does not touch those objects here.
			TabsData c = (TabsData)MemberwiseClone();

			//all objects
			c.ModeButtons = ModeButtons.Clone();
			c.ModeBricks = ModeBricks.Clone();
			c.AniScaleColor = AniScaleColor.Clone();

			return c;
		}
		public bool IsEqual(object Props)
		{
			// If we delete one property 
			// 1) delete it in Clone() and Fill()
			// 2) write new prototypes
			// 3) delete it in user-files
			TabsData c = (TabsData)Props;
            // Two instances are equal when both serialize to the same text, so every serialized
            // property counts. The direct cast throws InvalidCastException when Props is some
            // other type.
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
		}
		public TabsData FillData(string File)
		{
			Hashtable h = Utils.ReadFile(File);
			return FillData(h);
		}
		public TabsData FillData(Hashtable h)
		{
			// n starts with the defaults, including #666666, before HashtableToObject fills it
			// from h.
			TabsData n = new TabsData();
			n = (TabsData)Utils.HashtableToObject(h, n);

			// The nested objects arrive as nested Hashtables and are rebuilt here, by their own
			// FillData or by HashtableToObject. A value under one of these keys that is not a
			// Hashtable makes its cast throw.
			foreach (string key in h.Keys)
			{
				// buttons ----------------------------
				if (key == "ModeButtons")
				{
					ButtonMode a = new ButtonMode();
                    a = a.FillData((Hashtable)h[key]);
					n.ModeButtons = a.Clone();
				}

				// bricks ----------------------------
				if (key == "ModeBricks")
				{
					BrickMode a = new BrickMode();
					a = a.FillData((Hashtable)h[key]);
					n.ModeBricks = a.Clone();
				}

				// ani-scale colors
				if (key == "AniScaleColor")
				{
					DataObjects.ColorData a = new DataObjects.ColorData();
					a = (DataObjects.ColorData)Utils.HashtableToObject((Hashtable)h[key], a);
					n.AniScaleColor = a.Clone();
				}

			}
			return n;
		}

		#endregion
	}
}
