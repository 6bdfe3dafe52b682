/*
 * Holds the settings for a SlickNav menu (colors, flags, sizes, menu text) together with three
 * nested setting objects, and supports copying, comparing and loading them. Clone makes a shallow
 * copy and then replaces the three nested objects with their own clones, so the copy shares no
 * nested state with the source. IsEqual compares two objects through their PHP-serialized text.
 * FillData and Fill both read a file into a Hashtable, map it onto a fresh instance and then
 * rebuild nested objects from sub-tables. They never change the instance they are called on and
 * return the new object instead.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using VisualTemplateDesigner.Structures.Modules.Data;
using DataObjects;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;


namespace VisualTemplateDesigner.Structures.Modules.Handies {
    public class SlickNav {
        /// <summary>
        /// Reference-type field: Clone copies it separately, and both loaders rebuild it from a
        /// nested table stored under the key OnePageData.
        /// </summary>
        private OnePage _onepagedata = new OnePage();
        private bool _buttonleft = false;
        private bool _addmodalsearch = false;
        private bool _menusticky = false;
        private int _menustickypos = 0;
        private int _menustripwidth = 0;
        private bool _menumerge = false;
        private bool _menuautoclose = false;
        /// <summary>
        /// Starts as a default Advanced whose zIndex the constructor then sets to 200; Clone copies
        /// it and both loaders rebuild it from the Zindex entry.
        /// </summary>
        private Advanced _zindex = new Advanced();
        /// <summary>
        /// Colors are hex strings in #RRGGBB form, for example #178ACC; the properties store and
        /// return them unchanged without checking the format.
        /// </summary>
        private string _buttonbgcolor = "#178ACC";
        private string _topbuttonbgcolor = "#178ACC";
        private string _buttontextcolor = "#ffffff";
        private string _iconbarbgcolor = "#f5f5f5";
        private string _slicknavmenubg = "#41ABE9";
        private string _slicknavcolor = "#FFFFFF";
        private string _slicknavactcolor = "#FFFFFF";
        private string _arrows = "Caret";
        private bool _onpage = false;
        private bool _updatehtml = false;
        private int _menuvisible = 0;
        private string _menuText = "Menü";
        private bool _handleID = true;
        private bool _emaillink = true;
        private bool _searchlink = true;
        private bool _animated = false;
        private bool _showclose = false;
        private bool _hidemenutext = false;
        /// <summary>
        /// Clone copies this separately, but only FillData rebuilds it from the AdvQueries entry;
        /// Fill's loop has no branch for that key.
        /// </summary>
        private AdvancedQueries _advqueries = new AdvancedQueries();

        /// <summary>
        /// Every new instance, including the blank ones the loaders start from, begins with z-index
        /// 200 before file values are applied.
        /// </summary>
        public SlickNav() {
            this.Zindex.zIndex = 200;
        }

        // Properties

        public OnePage OnePageData {
            get { return this._onepagedata; }
            set { this._onepagedata = value; }
        }

        public bool ButtonLeft {
            get { return this._buttonleft; }
            set { this._buttonleft = value; }
        }

        public bool AddModalSearch {
            get { return this._addmodalsearch; }
            set { this._addmodalsearch = value; }
        }

        public bool MenuSticky {
            get { return this._menusticky; }
            set { this._menusticky = value; }
        }

        public int MenuStickyPos {
            get { return this._menustickypos; }
            set { this._menustickypos = value; }
        }

        public int MenuStripWidth {
            get { return this._menustripwidth; }
            set { this._menustripwidth = value; }
        }

        public bool MenuMerge {
            get { return this._menumerge; }
            set { this._menumerge = value; }
        }

        public bool MenuAutoclose {
            get { return this._menuautoclose; }
            set { this._menuautoclose = value; }
        }

        /// <summary>
        /// Assigning a new Advanced here replaces the object whose zIndex the constructor set to
        /// 200.
        /// </summary>
        public Advanced Zindex {
            get { return this._zindex; }
            set { this._zindex = value; }
        }

        public string ButtonBgColor {
            get { return this._buttonbgcolor; }
            set { this._buttonbgcolor = value; }
        }

        public string TopButtonBgColor {
            get { return this._topbuttonbgcolor; }
            set { this._topbuttonbgcolor = value; }
        }

        public string ButtonTextColor {
            get { return this._buttontextcolor; }
            set { this._buttontextcolor = value; }
        }

        public string IconBarBgColor {
            get { return this._iconbarbgcolor; }
            set { this._iconbarbgcolor = value; }
        }

        public string SlickNavMenuBg {
            get { return this._slicknavmenubg; }
            set { this._slicknavmenubg = value; }
        }

        public string SlickNavColor {
            get { return this._slicknavcolor; }
            set { this._slicknavcolor = value; }
        }

        public string SlickNavActColor {
            get { return this._slicknavactcolor; }
            set { this._slicknavactcolor = value; }
        }

        public string Arrows {
            get { return this._arrows; }
            set { this._arrows = value; }
        }

        public bool OnPage {
            get { return this._onpage; }
            set { this._onpage = value; }
        }

        public bool UpdateHtml {
            get { return this._updatehtml; }
            set { this._updatehtml = value; }
        }

        public int MenuVisible {
            get { return this._menuvisible; }
            set { this._menuvisible = value; }
        }

        public string MenuText {
            get { return this._menuText; }
            set { this._menuText = value; }
        }

        public bool HandleID {
            get { return this._handleID; }
            set { this._handleID = value; }
        }

        public bool EmailLink {
            get { return this._emaillink; }
            set { this._emaillink = value; }
        }

        public bool SearchLink {
            get { return this._searchlink; }
            set { this._searchlink = value; }
        }

        public bool Animated {
            get { return this._animated; }
            set { this._animated = value; }
        }

        public bool ShowClose {
            get { return this._showclose; }
            set { this._showclose = value; }
        }

        public bool HideMenuText {
            get { return this._hidemenutext; }
            set { this._hidemenutext = value; }
        }

        public AdvancedQueries AdvQueries {
            get { return this._advqueries; }
            set { this._advqueries = value; }
        }

        /// <summary>
        /// Creates a new SlickNav object and assigns all values to it
        /// </summary>
        public SlickNav Clone() {
            // MemberwiseClone copies value fields and strings directly but leaves reference fields
            // pointing at the same nested objects as the source.
            SlickNav c = (SlickNav)this.MemberwiseClone();

            // Replacing each nested reference with its own clone means editing the copy's
            // AdvQueries, Zindex or OnePageData does not change this instance.
            c.AdvQueries = this.AdvQueries.Clone();
            c.Zindex = this.Zindex.Clone();
            c.OnePageData = this.OnePageData.Clone();

            return c;
        }

        /// <summary>
        /// Gets if the props are equal
        /// </summary>
        public bool IsEqual(object Props) {
            // The direct cast throws InvalidCastException when Props is a non-null object of
            // another type. The result is true exactly when both serialized strings are identical,
            // so every field the serializer writes, nested objects included, takes part.
            SlickNav c = (SlickNav)Props;

            // using PHP serialization because hashtables dont work
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }

        /// <summary>
        /// Generates a new SlickNav object from given file
        /// </summary>
        /// <param name="file"></param>
        public SlickNav FillData(string file) {
            // Starts from a fresh default instance, so the caller's own fields play no part; use
            // the returned object.
            SlickNav c = new SlickNav();

            Hashtable t = Utils.ReadFile(file);
            // Utils.HashtableToObject fills c from the whole table; the three nested objects are
            // then built separately in the loop below.
            c = (SlickNav)Utils.HashtableToObject(t, c);
            // Each key is cast to string, so a non-string key throws InvalidCastException. A
            // matching value must be a Hashtable, or its cast below throws too.
            foreach (string key in t.Keys) {
                // Advanced Queries
                if (key == "AdvQueries") {
                    AdvancedQueries a = new AdvancedQueries();
                    a = (AdvancedQueries)Utils.HashtableToObject((Hashtable)t[key], a);
                    // Stores a copy of the built object, giving c its own instance.
                    c.AdvQueries = a.Clone();
                }
                // Z-Index
                if (key == "Zindex") {
                    Advanced a = new Advanced();
                    a = (Advanced)Utils.HashtableToObject((Hashtable)t[key], a);
                    c.Zindex = a.Clone();
                }
                // OnePageData
                if (key == "OnePageData") {
                    OnePage a = new OnePage();
                    a = (OnePage)Utils.HashtableToObject((Hashtable)t[key], a);
                    c.OnePageData = a.Clone();
                }
            }
            return c;
        }

        /// <summary>
        /// fills SlickNav
        /// </summary>
        /// <param name="file"></param>
        public SlickNav Fill(string file) {
            // Same steps as FillData, except the loop below has no AdvQueries branch, so that
            // property keeps whatever the top-level mapping leaves in it.
            SlickNav c = new SlickNav();

            Hashtable t = Utils.ReadFile(file);
            c = (SlickNav)Utils.HashtableToObject(t, c);
            foreach (string key in t.Keys) {
                //Zindex
                if (key == "Zindex") {
                    Advanced a = new Advanced();
                    a = (Advanced)Utils.HashtableToObject((Hashtable)t[key], a);
                    c.Zindex = a.Clone();
                }
                // OnePageData
                if (key == "OnePageData") {
                    OnePage a = new OnePage();
                    a = (OnePage)Utils.HashtableToObject((Hashtable)t[key], a);
                    c.OnePageData = a.Clone();
                }
            }
            return c;
        }
    }
}
