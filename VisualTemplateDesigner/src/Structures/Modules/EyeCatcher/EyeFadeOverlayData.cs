/*
 * Holds the settings for a pair of left and right overlays, each with an on/off flag, a width and
 * its own background, plus one shared Zindex object. Clone gives a copy that shares none of the
 * three nested objects. FillData builds a new object from a key table and leaves the one it is
 * called on unchanged.
 */
using System.Collections;
using DataObjects;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;

namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{
    /// <summary>
    /// UpdateHtml is excluded from serialization, although this class has no such property.
    /// </summary>
    [SerializableWithIgnore(new string[] { "UpdateHtml" })]
    public class EyeFadeOverlayData
    {
        // Both sides start off, and each width starts at 20. A new object keeps these until
        // FillData finds matching keys.
        private bool _leftactive = false;
        private bool _rightactive = false;
        private int _leftwidth = 20;
        private int _rightwidth = 20;
        private BackgroundData _leftbackground = new BackgroundData();
        private BackgroundData _rightbackground = new BackgroundData();
        private Advanced _zindex = new Advanced();




        #region public

        public bool LeftActive
        {
            get { return _leftactive; }
            set { _leftactive = value; }
        }
        public bool RightActive
        {
            get { return _rightactive; }
            set { _rightactive = value; }
        }
        public int LeftWidth
        {
            get { return _leftwidth; }
            set { _leftwidth = value; }
        }
        public int RightWidth
        {
            get { return _rightwidth; }
            set { _rightwidth = value; }
        }
        public BackgroundData LeftBackground
        {
            get { return _leftbackground; }
            set { _leftbackground = value; }
        }
        public BackgroundData RightBackground
        {
            get { return _rightbackground; }
            set { _rightbackground = value; }
        }
        public Advanced Zindex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }



        #endregion

        #region public/methods

        public EyeFadeOverlayData Clone()
        {
            // Both backgrounds must be cloned separately. Otherwise a copy and its original would
            // share one fill object.
            EyeFadeOverlayData c = (EyeFadeOverlayData)this.MemberwiseClone();
            c.Zindex = this.Zindex.Clone();
            c.LeftBackground = this.LeftBackground.Clone();
            c.RightBackground = this.RightBackground.Clone();
            return c;
        }

        /// <summary>
        /// fill data to EyeFadeOverlayData
        /// </summary>
        public EyeFadeOverlayData FillData(Hashtable ht)
        {
            EyeFadeOverlayData c = new EyeFadeOverlayData();
            c = (EyeFadeOverlayData)Utils.HashtableToObject(ht, c);

            // Only the three nested keys are handled in this loop. Each must hold a Hashtable or
            // the cast throws, and names are compared by exact case.
            foreach (string e in ht.Keys)
            {

                if (e == "Zindex")
                {
                    // Zindex is filled by the generic Utils.HashtableToObject copy instead of a
                    // FillData method, then cloned before it is stored.
                    Advanced br = new Advanced();
                    br = (Advanced)Utils.HashtableToObject((Hashtable)ht[e], br);
                    c.Zindex = br.Clone();
                }
                if (e == "RightBackground")
                {
                    // A fresh BackgroundData is filled from the sub-table. A background field
                    // missing there takes the value of a new BackgroundData, not any value this
                    // side had before.
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.RightBackground = br.Clone();
                }
                if (e == "LeftBackground")
                {
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.LeftBackground = br.Clone();
                }
            }

            return c;
        }
        #endregion

    }
}
