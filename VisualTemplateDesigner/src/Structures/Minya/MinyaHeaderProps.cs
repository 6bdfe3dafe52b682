/*
 * Three classes hold layout settings: integer margins, widths and heights, boolean switches, and,
 * in two of them, nested border, background, radius, shadow and advanced objects. Each loader
 * reads a key/value Hashtable and first maps the flat keys onto a new instance with
 * HashtableToObject. The two classes with nested objects then walk the table again and rebuild
 * each nested entry from its own sub-table. Equality compares the serialized forms of both
 * objects. Clone copies the fields and also replaces every nested object with a copy, so a clone
 * can be edited without changing the source.
 */
using System;
using System.Collections;

using DataObjects;

namespace VisualTemplateDesigner.Structures.Minya
{
    public class MinyaHeaderProps
    {
        public Advanced Advanced
        {
            get { return _advanced; }
            set { _advanced = value; }
        }
        public int MarginTop
        {
            get { return _margintop; }
            set { _margintop = value; }
        }
        public int MarginBottom
        {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }
        public BorderData Border
        {
            get { return _border; }
            set { _border = value; }
        }
        public BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        /// <summary>
        /// Fields start from these defaults, so a key missing from the loaded table leaves its
        /// default in place.
        /// </summary>
        private Advanced _advanced = new Advanced();
        private int _margintop = 0;
        private int _marginbottom = 0;
        private BorderData _border = new BorderData();
        private BackgroundData _background = new BackgroundData();
        /// <summary>
        /// The result is true only when both objects serialize to the same string, so nested
        /// objects count toward equality.
        /// </summary>
        public bool IsEqual(object Props)
        {
            MinyaHeaderProps p = (MinyaHeaderProps)Props;
            return InternClasses.Instances.PHP_Serializer.Serialize(this)
                == InternClasses.Instances.PHP_Serializer.Serialize(p);
        }
        /// <summary>
        /// Returns a new instance and does not change this one. When mode is false, File is treated
        /// as relative and Settings.MyProjectWorkPath is put in front of it; when mode is true,
        /// File is used as given.
        /// </summary>
        public MinyaHeaderProps FillData(string File, Boolean mode)
        {
            Hashtable ht = new Hashtable();
            MinyaHeaderProps Props = new MinyaHeaderProps();
            if (!mode)
            {
                // If ReadFile throws, the exception is swallowed and ht stays the empty table
                // created above. The key loop below then has nothing to visit.
                try { ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + File); }
                catch { }
            }
            else
            {
                try { ht = Utilities.Utils.ReadFile(File); }
                catch { }
            }
            // This first pass handles the flat values such as MarginTop. The nested objects are
            // rebuilt in the loop that follows.
            Props = (MinyaHeaderProps)Utilities.Utils.HashtableToObject(ht, Props);
            // Keys are matched exactly and case-sensitively. Each nested value is cast to
            // Hashtable, so a key such as "Border" that holds any other type throws
            // InvalidCastException.
            foreach (string itm in ht.Keys)
            {
                if (itm == "Advanced")
                {
                    Advanced adv = new Advanced();
                    // Advanced is mapped directly with HashtableToObject, while Border and
                    // Background go through their own FillData methods. Each result is then cloned
                    // before it is assigned.
                    adv = (Advanced)Utilities.Utils.HashtableToObject((Hashtable)ht[itm], adv);
                    Props.Advanced = adv.Clone();
                }
                if (itm == "Border")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[itm]);
                    Props.Border = br.Clone();
                }
                if (itm == "Background")
                {
                    BackgroundData bk = new BackgroundData();
                    bk = bk.FillData((Hashtable)ht[itm]);
                    Props.Background = bk.Clone();
                }
            }
            return Props;
        }
        /// <summary>
        /// MemberwiseClone copies the ints but leaves the nested objects shared, so each one is
        /// replaced with its own copy afterwards.
        /// </summary>
        public MinyaHeaderProps Clone()
        {
            MinyaHeaderProps Clone = (MinyaHeaderProps)this.MemberwiseClone();
            Clone.Border = this.Border.Clone();
            Clone.Background = this.Background.Clone();
            Clone.Advanced = this.Advanced.Clone();
            return Clone;
        }

    }
    public class MinyaHeaderContentProps
    {
        public Boolean UseGlobalWidth
        {
            get { return _useglobalwidth; }
            set { _useglobalwidth = value; }
        }
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }
        public int MinHeight
        {
            get { return _minheight; }
            set { _minheight = value; }
        }
        public int MarginTop
        {
            get { return _margintop; }
            set { _margintop = value; }
        }
        public int HorMargin
        {
            get { return _hormargin; }
            set { _hormargin = value; }
        }
        public int MarginBottom
        {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }
        public BorderData Border
        {
            get { return _border; }
            set { _border = value; }
        }
        public RadiusData Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
        public ShadowData Shadow
        {
            get { return _shadow; }
            set { _shadow = value; }
        }
        public BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }
        public Advanced Advanced
        {
            get { return _advanced; }
            set { _advanced = value; }
        }

        /// <summary>
        /// Defaults: the global width is used, with a width of 1000, a minimum height of 1 and zero
        /// margins.
        /// </summary>
        private Boolean _useglobalwidth = true;
        private int _width = 1000;
        private int _minheight = 1;
        private int _margintop = 0;
        private int _hormargin = 0;
        private int _marginbottom = 0;
        private BorderData _border = new BorderData();
        private RadiusData _radius = new RadiusData();
        private ShadowData _shadow = new ShadowData();
        private BackgroundData _background = new BackgroundData();
        private Advanced _advanced = new Advanced();

        public bool IsEqual(object Props)
        {
            MinyaHeaderContentProps p = (MinyaHeaderContentProps)Props;
            return InternClasses.Instances.PHP_Serializer.Serialize(this)
                == InternClasses.Instances.PHP_Serializer.Serialize(p);
        }

        /// <summary>
        /// Resolves File the same way as MinyaHeaderProps.FillData, but the read has no try/catch
        /// here. Any exception from ReadFile reaches the caller.
        /// </summary>
        public MinyaHeaderContentProps FillData(string File, Boolean mode)
        {
            Hashtable ht;
            MinyaHeaderContentProps Props = new MinyaHeaderContentProps();
            if (!mode)
                ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + File);
            else
                ht = Utilities.Utils.ReadFile(File);
            Props = (MinyaHeaderContentProps)Utilities.Utils.HashtableToObject(ht, Props);
            // Five nested keys are recognised: Shadow, Border, Radius, Advanced and Background.
            // Any other key is left to the flat mapping pass above.
            foreach (string itm in ht.Keys)
            {
                if (itm == "Shadow")
                {
                    ShadowData sh = new ShadowData();
                    sh = sh.FillData((Hashtable)ht[itm]);
                    Props.Shadow = sh.Clone();
                }
                if (itm == "Border")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[itm]);
                    Props.Border = br.Clone();
                }
                if (itm == "Radius")
                {
                    RadiusData rd = new RadiusData();
                    // Radius, like Advanced, is filled by HashtableToObject. Shadow, Border and
                    // Background use their own FillData methods.
                    rd = (RadiusData)Utilities.Utils.HashtableToObject((Hashtable)ht[itm], rd);
                    Props.Radius = rd.Clone();
                }
                if (itm == "Advanced")
                {
                    Advanced adv = new Advanced();
                    adv = (Advanced)Utilities.Utils.HashtableToObject((Hashtable)ht[itm], adv);
                    Props.Advanced = adv.Clone();
                }
                if (itm == "Background")
                {
                    BackgroundData bk = new BackgroundData();
                    bk = bk.FillData((Hashtable)ht[itm]);
                    Props.Background = bk.Clone();
                }
            }
            return Props;
        }
        public MinyaHeaderContentProps Clone()
        {
            // MemberwiseClone copies the flag and the ints. Each of the five nested objects is
            // then replaced by its own copy, so the clone shares none of them with the source.
            MinyaHeaderContentProps Clone = (MinyaHeaderContentProps)this.MemberwiseClone();
            Clone.Border = this.Border.Clone();
            Clone.Radius = this.Radius.Clone();
            Clone.Background = this.Background.Clone();
            Clone.Shadow = this.Shadow.Clone();
            Clone.Advanced = this.Advanced.Clone();
            return Clone;
        }

    }
    public class MinyaHmfProps
    {
        public Boolean UseGlobalWidth
        {
            get { return _useglobalwidth; }
            set { _useglobalwidth = value; }
        }
        public Boolean Use100Percent
        {
            get { return _use100percent; }
            set { _use100percent = value; }
        }
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }
        public int MinHeight
        {
            get { return _minheight; }
            set { _minheight = value; }
        }
        public int MarginTop
        {
            get { return _margintop; }
            set { _margintop = value; }
        }
        public int MarginBottom
        {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }
        /// <summary>
        /// Defaults: the global width is used, 100 percent width is off, the width is 1000, the
        /// minimum height is 1 and the margins are zero.
        /// </summary>
        private Boolean _useglobalwidth = true;
        private Boolean _use100percent = false;
        private int _width = 1000;
        private int _minheight = 1;
        private int _margintop = 0;
        private int _marginbottom = 0;

        public bool IsEqual(object Props)
        {
            MinyaHmfProps p = (MinyaHmfProps)Props;
            return InternClasses.Instances.PHP_Serializer.Serialize(this)
                == InternClasses.Instances.PHP_Serializer.Serialize(p);
        }

        /// <summary>
        /// Returns a new instance built only from the flat keys, since this class has no nested
        /// objects to rebuild.
        /// </summary>
        public MinyaHmfProps FillData(Hashtable ht)
        {
            MinyaHmfProps Props = new MinyaHmfProps();
            Props = (MinyaHmfProps)Utilities.Utils.HashtableToObject(ht, Props);
            return Props;
        }
        /// <summary>
        /// Every field is a bool or an int, so MemberwiseClone alone yields an independent copy.
        /// </summary>
        public MinyaHmfProps Clone()
        {
            MinyaHmfProps Clone = (MinyaHmfProps)this.MemberwiseClone();
            return Clone;
        }

    }
}
