using System;
using System.Collections;
using Utilities;

namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{
    /// <summary>
    /// Holds one overlay's settings. The four groups are always created, whatever Type is, so a new
    /// instance never holds a null group. Clone and FillData each return a new object.
    /// </summary>
    public class EyeOverlayData
    {
        #region Properties

        // active true/false		aktiv
        private bool _active = false;
        /// <summary>
        /// Gets or sets the Active
        /// </summary>
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                this._active = value;
            }
        }

        // update true/false	für den Updater
        private bool _update = false;
        /// <summary>
        /// Gets or sets the Update
        /// </summary>
        public bool Update
        {
            get
            {
                return this._update;
            }
            set
            {
                this._update = value;
            }
        }

        // animate = none, fade, scaleup, scaledown
        private string _animate = "none";  // [none]
        /// <summary>
        /// Gets or sets the Animate
        /// </summary>
        public string Animate
        {
            get
            {
                return this._animate;
            }
            set
            {
                this._animate = value;
            }
        }

        // animate_speed = slow, [normal], fast
        private string _animatespeed = "normal";  // [normal]
        /// <summary>
        /// Gets or sets the AnimateSpeed
        /// </summary>
        public string AnimateSpeed
        {
            get
            {
                return this._animatespeed;
            }
            set
            {
                this._animatespeed = value;
            }
        }

        // animate_repeat = [none], infinite
        private string _animaterepeat = "none";	 // [none]
        /// <summary>
        /// Gets or sets the AnimateRepeat
        /// </summary>
        public string AnimateRepeat
        {
            get
            {
                return this._animaterepeat;
            }
            set
            {
                this._animaterepeat = value;
            }
        }

        // animate_delay = [none], x seconds, animationdelay
        private string _animatedelay = "none";  // [none]
        /// <summary>
        /// Gets or sets the AnimateDelay
        /// </summary>
        public string AnimateDelay
        {
            get
            {
                return this._animatedelay;
            }
            set
            {
                this._animatedelay = value;
            }
        }

        // name  // [leer]
        private string _name = "";
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        // type = h1, modul, move_to, eyefader, mouseover_image, mouseover_url,
        //		   ping_id, ping_url, msmqqueue, cnnlive, javascript
        private string _type = "h1";  // [h1]
        /// <summary>
        /// Gets or sets the Type
        /// </summary>
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // No check is made here; any string is stored. The comment above lists the values
                // used.
                this._type = value;
            }
        }

        // position = TL, TR, BL, BR
        private string _position = "BL";  // [BL]
        /// <summary>
        /// Gets or sets the Position
        /// </summary>
        public string Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }


        /// <summary>
        /// All four groups exist side by side, and Type decides which one applies. Changing Type
        /// does not clear or reset the others.
        /// </summary>
        private ModulOverlayData _typemodulpara = new ModulOverlayData();
        /// <summary>
        /// Gets or sets the TypeModulPara
        /// </summary>
        public ModulOverlayData TypeModulPara
        {
            get
            {
                return this._typemodulpara;
            }
            set
            {
                this._typemodulpara = value;
            }
        }


        private MoveOverlayData _typemovetopara = new MoveOverlayData();
        /// <summary>
        /// Gets or sets the TypeMoveToPara
        /// </summary>
        public MoveOverlayData TypeMoveToPara
        {
            get
            {
                return this._typemovetopara;
            }
            set
            {
                this._typemovetopara = value;
            }
        }


        private H1OverlayData _typeh1para = new H1OverlayData();
        /// <summary>
        /// Gets or sets the TypeH1Para
        /// </summary>
        public H1OverlayData TypeH1Para
        {
            get
            {
                return this._typeh1para;
            }
            set
            {
                this._typeh1para = value;
            }
        }


        private EyeFadeOverlayData _typeeyefader = new EyeFadeOverlayData();

        public EyeFadeOverlayData TypeEyefader
        {
            get
            {
                return this._typeeyefader;
            }
            set
            {
                this._typeeyefader = value;
            }
        }

        #endregion

        #region Clone

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public EyeOverlayData Clone()
        {
            // MemberwiseClone copies every field, but the four groups would still be shared with
            // this instance. Lines below give the copy its own groups, so editing one side leaves
            // the other unchanged. The string fields can stay shared because strings are
            // immutable.
            EyeOverlayData _clone = (EyeOverlayData)this.MemberwiseClone();
            // A group set to null through its setter makes this line throw a
            // NullReferenceException.
            _clone.TypeH1Para = this.TypeH1Para.Clone();
            _clone.TypeModulPara = this.TypeModulPara.Clone();
            _clone.TypeMoveToPara = this.TypeMoveToPara.Clone();
            _clone.TypeEyefader = this.TypeEyefader.Clone();

            return _clone;
        }

        #endregion

        #region FillData

        /// <summary>
        /// Fills the data.
        /// </summary>
        /// <param name="ht">The ht.</param>
        public EyeOverlayData FillData(Hashtable ht)
        {
            EyeOverlayData _clone = new EyeOverlayData();

            // This instance is never changed. The result is a new object filled from the table,
            // starting from the field defaults.
            _clone = (EyeOverlayData)Utils.HashtableToObject(ht, _clone);

            // Every key must be a string, or the foreach cast throws an InvalidCastException.
            // Matching is exact and case-sensitive, and other keys are ignored in this loop.
            foreach (string _key in ht.Keys)
            {
                if (_key == "TypeH1Para")
                {
                    H1OverlayData _group = new H1OverlayData();
                    // The value under a group key must itself be a Hashtable, or the cast throws
                    // an InvalidCastException.
                    _group = _group.FillData((Hashtable)ht[_key]);
                    _clone.TypeH1Para = _group.Clone();
                }

                if (_key == "TypeEyefader")
                {
                    EyeFadeOverlayData _group = new EyeFadeOverlayData();
                    _group = _group.FillData((Hashtable)ht[_key]);
                    _clone.TypeEyefader = _group.Clone();
                }

                if (_key == "TypeModulPara")
                {
                    ModulOverlayData _group = new ModulOverlayData();
                    _group = _group.FillData((Hashtable)ht[_key]);
                    _clone.TypeModulPara = _group.Clone();
                }

                if (_key == "TypeMoveToPara")
                {
                    MoveOverlayData _group = new MoveOverlayData();
                    _group = _group.FillData((Hashtable)ht[_key]);
                    _clone.TypeMoveToPara = _group.Clone();
                }
            }

            return _clone;
        }
        #endregion
    }
}
