/*
 * Stores icon and image settings for fifteen named kinds of link. LinkDecoItem holds one setting:
 * an After flag, a Mode number, an icon name and code, a base64 image and its MIME type.
 * LinkDecoData groups fifteen such items with an UpdateHtml flag, and its constructor gives each
 * item its own icon name and code. Data comes in through FillData: a file is read into a
 * Hashtable, top-level values are mapped with Utils.HashtableToObject, and each known item is then
 * rebuilt from its nested Hashtable. Clone returns copies that share no item with the source, and
 * IsEqual compares two instances by their PHP_Serializer output.
 */
using System.Collections;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// One decoration setting. Every field is a bool, int or string, and each has a non-null
    /// default.
    /// </summary>
    public class LinkDecoItem
    {
        private bool _after = false;
        private int _mode = 0;
        /// <summary>
        /// These icon defaults apply only to items built outside LinkDecoData's constructor, such
        /// as those created in LinkDecoData.FillData.
        /// </summary>
        private string _icon = "fa-envelop";
        private string _iconcode = "f003";
        /// <summary>
        /// Starts empty rather than null, so reading ImageBase64 or Mime on a new item gives a
        /// string.
        /// </summary>
        private string _imagebase64 = "";
        private string _mime = "";
        public bool After { get { return _after; } set { _after = value; } }
        public int Mode { get { return _mode; } set { _mode = value; } }
        public string Icon { get { return _icon; } set { _icon = value; } }
        public string IconCode { get { return _iconcode; } set { _iconcode = value; } }
        public string ImageBase64 { get { return _imagebase64; } set { _imagebase64 = value; } }
        public string Mime { get { return _mime; } set { _mime = value; } }

        public LinkDecoItem Clone()
        {
            // The copy is shallow, but strings are immutable, so changing a property on the copy
            // never affects this item.
            LinkDecoItem c = (LinkDecoItem)this.MemberwiseClone();
            return c;
        }

        /// <summary>
        /// Ignores the instance it is called on and returns a different object.
        /// </summary>
        public LinkDecoItem FillData(System.Collections.Hashtable ht)
        {
            // The new item's field defaults are the starting values, and HashtableToObject fills
            // it from ht.
            LinkDecoItem c = new LinkDecoItem();
            c = (LinkDecoItem)Utils.HashtableToObject(ht, c);
            return c;
        }

    }

    /// <summary>
    /// Groups the fifteen link settings. Each property holds its own LinkDecoItem instance unless a
    /// setter assigns a shared one.
    /// </summary>
    public class LinkDecoData
    {
        /// <summary>
        /// Set and read only through UpdateHtml. No code in this class reads it.
        /// </summary>
        private bool _updatehtml = false;

        private LinkDecoItem _facebooklink = new LinkDecoItem();
        private LinkDecoItem _googlelink = new LinkDecoItem();
        private LinkDecoItem _twitterlink = new LinkDecoItem();
        private LinkDecoItem _emaillink = new LinkDecoItem();

        private LinkDecoItem _internlink = new LinkDecoItem();
        private LinkDecoItem _externlink = new LinkDecoItem();
        private LinkDecoItem _imagelink = new LinkDecoItem();
        private LinkDecoItem _downloadlink = new LinkDecoItem();
        private LinkDecoItem _tooltiplink = new LinkDecoItem();
        private LinkDecoItem _livethumblink = new LinkDecoItem();
        private LinkDecoItem _excellink = new LinkDecoItem();
        private LinkDecoItem _wordlink = new LinkDecoItem();
        private LinkDecoItem _codelink = new LinkDecoItem();
        private LinkDecoItem _pdflink = new LinkDecoItem();
        private LinkDecoItem _ziplink = new LinkDecoItem();
        
        /// <summary>
        /// Replaces the item-level icon defaults for all fifteen items. For example, EmailLink ends
        /// with "fa-envelope-o", not the item default set on the field.
        /// </summary>
        public LinkDecoData()
        {
            this.EmailLink.IconCode = "f003";
            this.EmailLink.Icon = "fa-envelope-o";
            this.InternLink.IconCode = "f02b";
            this.InternLink.Icon = "fa-tag";
            this.ExternLink.IconCode = "f08e";
            this.ExternLink.Icon = "fa-external-link";
            this.ImageLink.IconCode = "f03e";
            this.ImageLink.Icon = "fa-photo";
            this.DownloadLink.IconCode = "f019";
            this.DownloadLink.Icon = "fa-download";
            this.TooltipLink.IconCode = "f0e3";
            this.TooltipLink.Icon = "fa-gavel";
            this.LivethumbLink.IconCode = "f27b";
            this.LivethumbLink.Icon = "fa-commenting-o";
            this.ExcelLink.IconCode =  "f1c3";
            this.ExcelLink.Icon = "fa-file-excel-o";
            this.WordLink.IconCode=  "f1c2";
            this.WordLink.Icon = "fa-file-word-o";
            this.ZipLink.IconCode =  "f1c6";
            this.ZipLink.Icon = "fa-file-zip-o";
            this.CodeLink.IconCode = "f121";
            this.CodeLink.Icon = "fa-code";
            this.PdfLink.IconCode =  "f1c1";
            this.PdfLink.Icon = "fa-file-pdf-o";
            this.FacebookLink.IconCode = "f09a";
            this.FacebookLink.Icon = "fa-facebook";
            this.GoogleLink.IconCode = "f0d5";
            this.GoogleLink.Icon = "fa-google-plus";
            this.TwitterLink.IconCode = "f099";
            this.TwitterLink.Icon = "fa-twitter";
        }
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        public LinkDecoItem FacebookLink { get { return _facebooklink; } set { _facebooklink = value; } }
        public LinkDecoItem GoogleLink { get { return _googlelink; } set { _googlelink = value; } }
        public LinkDecoItem TwitterLink { get { return _twitterlink; } set { _twitterlink = value; } }
        public LinkDecoItem EmailLink { get { return _emaillink; } set { _emaillink = value; } }

        public LinkDecoItem InternLink { get { return _internlink; } set { _internlink = value; } }
        public LinkDecoItem ExternLink { get { return _externlink; } set { _externlink = value; } }
        public LinkDecoItem ImageLink { get { return _imagelink; } set { _imagelink = value; } }
        public LinkDecoItem DownloadLink { get { return _downloadlink; } set { _downloadlink = value; } }
        public LinkDecoItem TooltipLink { get { return _tooltiplink; } set { _tooltiplink = value; } }
        public LinkDecoItem LivethumbLink { get { return _livethumblink; } set { _livethumblink = value; } }
        public LinkDecoItem ExcelLink { get { return _excellink; } set { _excellink = value; } }
        public LinkDecoItem WordLink { get { return _wordlink; } set { _wordlink = value; } }
        public LinkDecoItem CodeLink { get { return _codelink; } set { _codelink = value; } }
        public LinkDecoItem PdfLink { get { return _pdflink; } set { _pdflink = value; } }
        public LinkDecoItem ZipLink { get { return _ziplink; } set { _ziplink = value; } }

        /// <summary>
        /// MemberwiseClone copies the references, so each LinkDecoItem on c is then replaced by its
        /// own copy, and c shares no item instance with this object.
        /// </summary>
        public LinkDecoData Clone()
        {
            // Copies UpdateHtml by value, along with the fifteen item references that the lines
            // below replace.
            LinkDecoData c = (LinkDecoData)this.MemberwiseClone();
            c.EmailLink = this.EmailLink.Clone();
            c.InternLink = this.InternLink.Clone();
            c.ExternLink = this.ExternLink.Clone();
            c.ImageLink = this.ImageLink.Clone();
            c.DownloadLink = this.DownloadLink.Clone();
            c.TooltipLink = this.TooltipLink.Clone();
            c.LivethumbLink = this.LivethumbLink.Clone();
            c.ExcelLink = this.ExcelLink.Clone();
            c.WordLink = this.WordLink.Clone();
            c.CodeLink = this.CodeLink.Clone();
            c.ZipLink = this.ZipLink.Clone();
            c.PdfLink = this.PdfLink.Clone();
            c.FacebookLink = this.FacebookLink.Clone();
            c.GoogleLink = this.GoogleLink.Clone();
            c.TwitterLink = this.TwitterLink.Clone();
            return c;
        }

        /// <summary>
        /// Props must be a LinkDecoData. Any other type makes the cast throw InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            LinkDecoData c = (LinkDecoData)Props;
            // Two distinct objects with the same settings compare equal, because everything the
            // serializer writes takes part, nested items included.
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }

        /// <summary>
        /// Leaves this instance unchanged and returns the new object built by the Hashtable
        /// overload.
        /// </summary>
        public LinkDecoData FillData(string File)
        {
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }

        public LinkDecoData FillData(System.Collections.Hashtable ht)
        {
            // Starts from a fresh instance, so its constructor's per-item icons are in place
            // before ht is applied.
            LinkDecoData c = new LinkDecoData();
            c = (LinkDecoData)Utils.HashtableToObject(ht, c);
            // Each key must be a string, or the foreach cast throws. Keys naming one of the
            // fifteen items get their item rebuilt, and any other key is skipped here. An item
            // whose key is absent stays as HashtableToObject left it.
            foreach (string k in ht.Keys)
            {
                // Each branch builds its item from a new LinkDecoItem, so fields missing from the
                // nested table start from LinkDecoItem's field defaults. For example,
                // ht["FacebookLink"] holding only Mode = 1 starts with Icon "fa-envelop", not the
                // "fa-facebook" set by the constructor.
                if (k == "FacebookLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    // The value must be a Hashtable. A value of any other type makes the cast
                    // throw InvalidCastException.
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    // The copy is what gets stored, so c never holds the object l refers to.
                    c.FacebookLink = l.Clone();
                }
                if (k == "GoogleLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.GoogleLink = l.Clone();
                }
                if (k == "TwitterLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.TwitterLink = l.Clone();
                }
                if (k == "EmailLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.EmailLink = l.Clone();
                }
                if (k == "InternLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.InternLink = l.Clone();
                }
                if (k == "ExternLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.ExternLink = l.Clone();
                }
                if (k == "ImageLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.ImageLink = l.Clone();
                }
                if (k == "DownloadLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.DownloadLink = l.Clone();
                }
                if (k == "TooltipLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.TooltipLink = l.Clone();
                }
                if (k == "LivethumbLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.LivethumbLink = l.Clone();
                }
                // The branch order does not matter, because at most one branch matches a given
                // key.
                if (k == "PdfLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.PdfLink = l.Clone();
                }
                if (k == "ZipLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.ZipLink = l.Clone();
                }
                if (k == "CodeLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.CodeLink = l.Clone();
                }
                if (k == "WordLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.WordLink = l.Clone();
                }
                if (k == "ExcelLink")
                {
                    LinkDecoItem l = new LinkDecoItem();
                    l = l.FillData((System.Collections.Hashtable)ht[k]);
                    c.ExcelLink = l.Clone();
                }
            }
            // The returned object is independent of ht's nested tables as far as this method goes,
            // because every item stored on c is a clone.
            return c;
        }
    
    }


}
