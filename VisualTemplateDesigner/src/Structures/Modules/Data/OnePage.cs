/*
 * Keeps one page section's animation and visibility options as plain fields behind get/set
 * properties, and Clone gives callers a separate copy to edit without touching the source.
 */
namespace VisualTemplateDesigner.Structures.Modules.Data
{
    /// <summary>
    /// Holds the animation and visibility options of a page section; defaults are a height of 10,
    /// speed 1 and every switch off.
    /// </summary>
    public class OnePage
    {
        /// <summary>
        /// Animation starts at 0, the only default not named in the class summary; the setter
        /// checks no range, so any int, zero or negative included, is stored as given.
        /// </summary>
        private int _animation = 0;
        private int _anispeed = 1;
        private bool _emulateinvisible = false;
        private bool _aniactive = false;
        private bool _totop = false;
        private bool _invisiblecontainer = false;
        /// <summary>
        /// Height, like every field here, is a value type, which is what lets Clone stay shallow;
        /// adding a reference-type field would make the copy and the source share it.
        /// </summary>
        private int _height = 10;
        

        /// <summary>
        /// Each property reads and writes its backing field directly and raises no event, so a
        /// holder of this object sees a change only when it reads the property again.
        /// </summary>
        public int Animation
        {
            get
            {
                return _animation;
            }
            set
            {
                _animation = value;
            }
        }
        public int AniSpeed
        {
            get
            {
                return _anispeed;
            }
            set
            {
                _anispeed = value;
            }
        }
        public bool EmulateInvisible
        {
            get
            {
                return _emulateinvisible;
            }
            set
            {
                _emulateinvisible = value;
            }
        }
        public bool AniActive
        {
            get
            {
                return _aniactive;
            }
            set
            {
                _aniactive = value;
            }
        }
        public bool ToTop
        {
            get
            {
                return _totop;
            }
            set
            {
                _totop = value;
            }
        }
        public bool InvisibleContainer
        {
            get
            {
                return _invisiblecontainer;
            }
            set
            {
                _invisiblecontainer = value;
            }
        }
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        public OnePage Clone()
        {
            // MemberwiseClone makes a shallow copy; all fields are value types, so the copy shares
            // no state with the source.
            OnePage c = (OnePage)this.MemberwiseClone();
            return c;
        }
    }
}
