/*
 * Holds the settings of a moving arrow overlay: position, animation speed and repeat count, arrow
 * style, arrow colour and a z-index block. The constructor makes the default arrow colour white,
 * with transparency allowed. Clone gives the copy its own colour and z-index objects. FillData
 * builds a new instance from a Hashtable and replaces those two nested objects when their keys are
 * present.
 */
using System.Collections;
using VisualTemplateDesigner.InternClasses;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{

    [SerializableWithIgnore(new string[]{""})]
    public class MoveOverlayData
    {

        // Field initializers run before this body, so _arrowcolor already exists when its
        // AllowTransparent and Color are set here.
        public MoveOverlayData(){
            ArrowColor.AllowTransparent = true;
            ArrowColor.Color = "#FFFFFF";
        }
        private int _y = 30;
        private int _x = 10;
        private string _AnimateSpeed = "normal";
        // The repeat count is stored as a string and defaults to "10". Speed and arrow style are
        // strings too, and their values are not checked.
        private string _Animaterepeat = "10";
        private string _arrow = "angle";
        private ColorData _arrowcolor = new ColorData();

        private Advanced _zindex = new Advanced();




        #region public

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }
        public string AnimateSpeed
        {
            get { return _AnimateSpeed; }
            set { _AnimateSpeed = value; }
        }
        public string AnimateRepeat
        {
            get { return _Animaterepeat; }
            set { _Animaterepeat = value; }
        }
        public string Arrow
        {
            get { return _arrow; }
            set { _arrow = value; }
        }
        public ColorData ArrowColor
        {
            get { return _arrowcolor; }
            set { _arrowcolor = value; }
        }
        public Advanced Zindex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }


        #endregion

        #region public/methods

        public MoveOverlayData Clone()
        {
            // The clone copies the current field values, and only the two reference fields are
            // copied apart below.
            MoveOverlayData c = (MoveOverlayData)this.MemberwiseClone();
            c.ArrowColor = this.ArrowColor.Clone();
            c.Zindex = this.Zindex.Clone();
            return c;
        }

        /// <summary>
        /// fill data to MoveOverlayData
        /// </summary>
        public MoveOverlayData FillData(Hashtable ht)
        {
            // The new instance starts with the constructor's white, transparency-allowed colour.
            // The loop below replaces that colour only when an ArrowColor key is present.
            MoveOverlayData c = new MoveOverlayData();
            c = (MoveOverlayData)Utils.HashtableToObject(ht, c);

            // Keys must be strings and nested values must be Hashtables, or the casts throw
            // InvalidCastException.
            foreach (string e in ht.Keys)
            {
               
                if (e == "Zindex")
                {
                    Advanced br = new Advanced();
                    br = (Advanced)Utils.HashtableToObject((Hashtable)ht[e],br);
                    c.Zindex = br.Clone();
                }
                // A present ArrowColor key swaps in a fresh ColorData that never went through this
                // class's constructor defaults. Its values come from the ColorData defaults and
                // the table.
                if (e == "ArrowColor")
                {
                    ColorData br = new ColorData();
                    br = (ColorData)Utils.HashtableToObject((Hashtable)ht[e],br);
                    c.ArrowColor = br.Clone();
                }
            }

            return c;
        }
        #endregion

    }
}
