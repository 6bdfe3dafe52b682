/*
 * Holds the style settings of one dropdown navigation menu: scalar options such as alignment,
 * gaps, margins, arrow size and animation names, plus nested style objects for the menu group, the
 * brand area, the bar, and inactive and active items. Clone makes a deep copy by shallow-copying
 * the instance and then cloning each nested object in turn. IsEqual compares two instances by
 * their PHP_Serializer text. FillData(Hashtable) builds a fresh instance, lets
 * Utils.HashtableToObject set the flat values, and then rebuilds each nested object from its own
 * sub-hashtable by key name. FillData(string) reads a file into a Hashtable with Utils.ReadFile
 * and hands it to that overload.
 */
using DataObjects;
using System.Collections;
using System.Windows.Forms;
using Utilities;
using VisualTemplateDesigner.InternClasses;
using static VisualTemplateDesigner.InternClasses.Instances;
using VisualTemplateDesigner.ParaEditors;

namespace VisualTemplateDesigner.Structures.Modules
  {
  /// <summary>
  /// Style settings for one dropdown navigation menu. Every nested style object added here must
  /// also be deep-copied in Clone and read back in FillData; otherwise copies share it or loading
  /// drops it.
  /// </summary>
  public class bsverdropdownData
    {

    /// <summary>
    /// The initial values in these field declarations are what FillData keeps for any key missing
    /// from its input, because FillData always starts from a new instance.
    /// </summary>
    private bool _vtdedit = false;

    /// <summary>
    /// Every nested style object is created here, so a new instance never holds null in them and
    /// Clone can call Clone on each one without checks. If a setter later assigns null, Clone
    /// throws NullReferenceException at that property.
    /// </summary>
    private string _mtgroupalign = "left";
    private FontData _mtGroupFont = new FontData();
    private PaddingData _mtGroupPadding = new PaddingData();
    private BackgroundData _mtGroupBackground = new BackgroundData();
    private BorderData _mtGroupBorder = new BorderData();
    private ShadowData _mtGroupShadow = new ShadowData();
    private RadiusData _mtGroupRadius = new RadiusData();

    /// <summary>
    /// The brand area has its own full set of background, border, radius, shadow, font and padding
    /// objects. None of them is shared with the bar or the menu items.
    /// </summary>
    private bool _branding = false;
    private int _brandtype = 0;
    private bool _brandtextcenter = false;
    /// <summary>
    /// Stays 100 unless the input to FillData has a BrandMinHeight key.
    /// </summary>
    private int _brandminheight = 100;
    private BackgroundData _brandbackground = new BackgroundData();
    private BorderData _brandborder = new BorderData();
    private RadiusData _brandradius = new RadiusData();
    private ShadowData _brandshadow = new ShadowData();
    private FontData _brandFont = new FontData();
    private PaddingData _brandPadding = new PaddingData();

    /// <summary>
    /// Bar, inactive and active items each get their own background, border, radius and shadow.
    /// Each initializer creates a separate instance, so editing one state's style never changes
    /// another state's style.
    /// </summary>
    private BackgroundData _barbackground = new BackgroundData();
    private BackgroundData _inactbackground = new BackgroundData();
    private BackgroundData _actbackground = new BackgroundData();
    private BorderData _barborder = new BorderData();
    private BorderData _inactborder = new BorderData();
    private BorderData _actborder = new BorderData();
    private RadiusData _barradius = new RadiusData();
    private RadiusData _inactradius = new RadiusData();
    private RadiusData _actradius = new RadiusData();
    private ShadowData _barshadow = new ShadowData();
    private ShadowData _inactshadow = new ShadowData();
    private ShadowData _actshadow = new ShadowData();

    private bool _showhomelink = true;
    private bool _showaweicons = false;

    private bool _mtcenter = false;
    private int _mtgap = 0;
    private int _margintop = 0;
    private int _marginbottom = 0;
    private int _paddingtop = 0;
    private int _paddingbottom = 0;

    /// <summary>
    /// Defaults to 14 until a loaded value replaces it.
    /// </summary>
    private int _mtarrowsize = 14;

    private bool _updatehtml = false;

    /// <summary>
    /// These animation values are stored exactly as given, with no check on their range or
    /// spelling.
    /// </summary>
    private int _mtanimate = 1;
    private int _menuvisible = 0;
    private string _animate = "none";
    private string _AnimateSpeed = "normal";

    /// <summary>
    /// Defaults to "caret"; the setter accepts any string.
    /// </summary>
    private string _mtdropdownarrow = "caret";

    private FontData _mtFont = new FontData();
    private FontData _mtFonthover = new FontData();
    private PaddingData _mtPadding = new PaddingData();

    /// <summary>
    /// The divider uses FooterHrData, which FillData rebuilds through that type's own FillData and
    /// Clone.
    /// </summary>
    private FooterHrData _mtdivider = new FooterHrData();

    /// <summary>
    /// Menu item padding starts active, of type "verhor", with 15 horizontal and 10 vertical.
    /// FillData builds its result through this constructor, so these values remain whenever the
    /// input has no MtPadding key.
    /// </summary>
    public bsverdropdownData()
      {
      // Field initializers run before this constructor body, so MtPadding already refers to the
      // PaddingData created at the field, and these lines only change its values.
      MtPadding.Active = true;
      MtPadding.type = "verhor";
      MtPadding.horizontal = 15;
      MtPadding.vertical = 10;
      }

    /// <summary>
    /// All properties pass straight through to their fields with no checks. A setter stores the
    /// given reference, so an object assigned to two instances stays shared until one of them is
    /// cloned.
    /// </summary>
    public bool VtdEdit { get { return _vtdedit; } set { _vtdedit = value; } }

    public string MtGroupAlign { get { return _mtgroupalign; } set { _mtgroupalign = value; } }

    public FontData MtGroupFont { get { return _mtGroupFont; } set { _mtGroupFont = value; } }

    public PaddingData MtGroupPadding { get { return _mtGroupPadding; } set { _mtGroupPadding = value; } }

    public BackgroundData MtGroupBackground { get { return _mtGroupBackground; } set { _mtGroupBackground = value; } }

    public BorderData MtGroupBorder { get { return _mtGroupBorder; } set { _mtGroupBorder = value; } }

    public ShadowData MtGroupShadow { get { return _mtGroupShadow; } set { _mtGroupShadow = value; } }

    public RadiusData MtGroupRadius { get { return _mtGroupRadius; } set { _mtGroupRadius = value; } }

    public bool Branding { get { return _branding; } set { _branding = value; } }

    public int BrandType { get { return _brandtype; } set { _brandtype = value; } }

    public bool BrandTextCenter { get { return _brandtextcenter; } set { _brandtextcenter = value; } }

    public int BrandMinHeight { get { return _brandminheight; } set { _brandminheight = value; } }

    public BackgroundData BrandBackground { get { return _brandbackground; } set { _brandbackground = value; } }

    public BorderData BrandBorder { get { return _brandborder; } set { _brandborder = value; } }

    public RadiusData BrandRadius { get { return _brandradius; } set { _brandradius = value; } }

    public ShadowData BrandShadow { get { return _brandshadow; } set { _brandshadow = value; } }

    public FontData BrandFont { get { return _brandFont; } set { _brandFont = value; } }

    public PaddingData BrandPadding { get { return _brandPadding; } set { _brandPadding = value; } }


    public BackgroundData BarBackground { get { return _barbackground; } set { _barbackground = value; } }

    public BackgroundData InactBackground { get { return _inactbackground; } set { _inactbackground = value; } }

    public BackgroundData ActBackground { get { return _actbackground; } set { _actbackground = value; } }

    public BorderData BarBorder { get { return _barborder; } set { _barborder = value; } }

    public BorderData InactBorder { get { return _inactborder; } set { _inactborder = value; } }

    public BorderData ActBorder { get { return _actborder; } set { _actborder = value; } }

    public RadiusData BarRadius { get { return _barradius; } set { _barradius = value; } }

    public RadiusData InactRadius { get { return _inactradius; } set { _inactradius = value; } }

    public RadiusData ActRadius { get { return _actradius; } set { _actradius = value; } }

    public ShadowData BarShadow { get { return _barshadow; } set { _barshadow = value; } }

    public ShadowData InactShadow { get { return _inactshadow; } set { _inactshadow = value; } }

    public ShadowData ActShadow { get { return _actshadow; } set { _actshadow = value; } }


    public bool ShowHomeLink { get { return _showhomelink; } set { _showhomelink = value; } }

    public bool ShowAweIcons { get { return _showaweicons; } set { _showaweicons = value; } }


    public bool MtCenter { get { return _mtcenter; } set { _mtcenter = value; } }

    public int MtGap { get { return _mtgap; } set { _mtgap = value; } }

    public int MarginTop  { get { return _margintop; } set { _margintop = value; } }

    public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }

    public int PaddingTop { get { return _paddingtop; } set { _paddingtop = value; } }

    public int PaddingBottom { get { return _paddingbottom; } set { _paddingbottom = value; } }



    public int MtArrowSize { get { return _mtarrowsize; } set { _mtarrowsize = value; } }


    public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }

    public int MtAnimate { get { return _mtanimate; } set { _mtanimate = value; } }

    public int MenuVisible { get { return _menuvisible; } set { _menuvisible = value; } }

    public string Animate { get { return _animate; } set { _animate = value; } }

    public string AnimateSpeed { get { return _AnimateSpeed; } set { _AnimateSpeed = value; } }

    public string MtDropdownArrow { get { return _mtdropdownarrow; } set { _mtdropdownarrow = value; } }


    public FontData MtFont { get { return _mtFont; } set { _mtFont = value; } }

    public FontData MtFontHover { get { return _mtFonthover; } set { _mtFonthover = value; } }

    public PaddingData MtPadding { get { return _mtPadding; } set { _mtPadding = value; } }

    public FooterHrData MtDivider { get { return _mtdivider; } set { _mtdivider = value; } }

    /// <summary>
    /// MemberwiseClone copies the value and string fields. Each nested style object is then
    /// replaced by its own Clone so that edits on the copy leave the original untouched.
    /// </summary>
    public bsverdropdownData Clone()
      {
      // This copies the value fields directly. Strings are immutable, so sharing them with the
      // original is harmless, but every nested object reference still points at the original's
      // object until the lines below replace it.
      bsverdropdownData Props = (bsverdropdownData)this.MemberwiseClone();

      // The copy would otherwise share these objects by reference with the original.
      Props.BarBackground = BarBackground.Clone();
      Props.ActBackground = ActBackground.Clone();
      Props.InactBackground = InactBackground.Clone();

      Props.ActBorder = ActBorder.Clone();
      Props.ActRadius = ActRadius.Clone();
      Props.ActShadow = ActShadow.Clone();

      Props.InactBorder = InactBorder.Clone();
      Props.InactRadius = InactRadius.Clone();
      Props.InactShadow = InactShadow.Clone();

      Props.BarBorder = BarBorder.Clone();
      Props.BarRadius = BarRadius.Clone();
      Props.BarShadow = BarShadow.Clone();

      // MtPadding is cloned here as well, so the copy keeps its own padding values, including the
      // 15 and 10 set by the constructor.
      Props.MtFont = MtFont.Clone();
      Props.MtFontHover = MtFontHover.Clone();
      Props.MtPadding = MtPadding.Clone();

      Props.BrandBackground = BrandBackground.Clone();
      Props.BrandBorder = BrandBorder.Clone();
      Props.BrandFont = BrandFont.Clone();
      Props.BrandPadding = BrandPadding.Clone();
      Props.BrandRadius = BrandRadius.Clone();
      Props.BrandShadow = BrandShadow.Clone();

      // The divider is cloned like the style objects; without this line the copy and the original
      // would edit the same FooterHrData.
      Props.MtDivider = MtDivider.Clone();

      Props.MtGroupFont = MtGroupFont.Clone();
      Props.MtGroupPadding = MtGroupPadding.Clone();
      Props.MtGroupBackground = MtGroupBackground.Clone();
      Props.MtGroupBorder = MtGroupBorder.Clone();
      Props.MtGroupRadius = MtGroupRadius.Clone();
      Props.MtGroupShadow = MtGroupShadow.Clone();

      // The original is not changed; only the returned copy holds the new nested objects.
      return Props;
      }

    /// <summary>
    /// Two settings objects count as equal when their serialized text matches, so every serialized
    /// member takes part, including editor flags such as VtdEdit and UpdateHtml. Passing an object
    /// of another type throws InvalidCastException at the cast.
    /// </summary>
    public bool IsEqual(object Props)
            {
            // A null argument passes this cast, and OtherProps is then null when it reaches the
            // serializer.
            bsverdropdownData OtherProps = (bsverdropdownData)Props;
      // Both instances are serialized in full, nested objects included, on every call.
      string s1 = PHP_Serializer.Serialize(this);
      string s2 = PHP_Serializer.Serialize(OtherProps);
      // String == compares ordinally and case-sensitively. A difference only in letter case, for
      // example Animate "None" against "none", makes the result false.
      if (s1 == s2) return true; else return false;
      }

    /// <summary>
    /// Returns a new instance and does not change this one. HashtableToObject fills the scalar
    /// values; the nested style objects are then built separately, each from its own sub-hashtable.
    /// Keys that are absent keep the constructor defaults.
    /// </summary>
    public bsverdropdownData FillData(Hashtable ht)
      {
      // Starting from a new instance means the constructor defaults apply first. For example,
      // MtPadding starts as "verhor" with 15 and 10, and _mtarrowsize starts at 14.
      bsverdropdownData data = new bsverdropdownData();
      // HashtableToObject returns object, so the result is cast back. The loop below then replaces
      // each nested property whose key is present.
      data = (bsverdropdownData)Utils.HashtableToObject(ht, data);

      // Each key sets a different property, so the order of keys in the hashtable does not matter.
      // Unknown keys are ignored here.
      foreach (string key in ht.Keys)
        {
        // The value under a recognised key must itself be a Hashtable, or the cast throws
        // InvalidCastException.
        if (key == "MtDivider")
          {
          // FillData on FooterHrData returns a new object rather than changing the instance it is
          // called on. The return value is therefore kept, and the throwaway instance is
          // discarded.
          FooterHrData rdata1 = new FooterHrData();
          rdata1 = rdata1.FillData((Hashtable)ht[key]);
          // The stored object is a clone, so the result does not share it with the temporary built
          // here.
          data.MtDivider = rdata1.Clone();
          }

        // Example: if ht holds "MtGroupFont" mapped to a sub-hashtable, that sub-hashtable becomes
        // a new FontData. A clone of it replaces the default MtGroupFont, while MtGroupPadding
        // keeps its initializer object when its key is absent.
        if (key == "MtGroupFont")
          {
          FontData data1 = new FontData();
          data1 = data1.FillData((Hashtable)ht[key]);
          data.MtGroupFont = data1.Clone();
          }

        if (key == "MtGroupPadding")
          {
          PaddingData data2 = new PaddingData();
          data2 = data2.FillData((Hashtable)ht[key]);
          data.MtGroupPadding = data2.Clone();
          }

        if (key == "MtGroupBackground")
          {
          BackgroundData data3 = new BackgroundData();
          data3 = data3.FillData((Hashtable)ht[key]);
          data.MtGroupBackground = data3.Clone();
          }

        if (key == "MtGroupBorder")
          {
          BorderData data4 = new BorderData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.MtGroupBorder = data4.Clone();
          }

        // Local names such as data4 are reused with different types in separate blocks. Each block
        // is its own scope, so they do not clash.
        if (key == "MtGroupRadius")
          {
          RadiusData data4 = new RadiusData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.MtGroupRadius = data4.Clone();
          }

        if (key == "MtGroupShadow")
          {
          ShadowData data5 = new ShadowData();
          data5 = data5.FillData((Hashtable)ht[key]);
          data.MtGroupShadow = data5.Clone();
          }


        // The brand keys follow the same pattern. Each present key yields a freshly built and
        // cloned object, and absent keys leave the brand defaults from the field initializers in
        // place.
        if (key == "BrandPadding")
          {
          PaddingData data2 = new PaddingData();
          data2 = data2.FillData((Hashtable)ht[key]);
          data.BrandPadding = data2.Clone();
          }

        if (key == "BrandFont")
          {
          FontData data1 = new FontData();
          data1 = data1.FillData((Hashtable)ht[key]);
          data.BrandFont = data1.Clone();
          }

        if (key == "BrandBackground")
          {
          BackgroundData data3 = new BackgroundData();
          data3 = data3.FillData((Hashtable)ht[key]);
          data.BrandBackground = data3.Clone();
          }

        if (key == "BrandBorder")
          {
          BorderData data4 = new BorderData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.BrandBorder = data4.Clone();
          }

        if (key == "BrandRadius")
          {
          RadiusData data4 = new RadiusData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.BrandRadius = data4.Clone();
          }

        if (key == "BrandShadow")
          {
          ShadowData data5 = new ShadowData();
          data5 = data5.FillData((Hashtable)ht[key]);
          data.BrandShadow = data5.Clone();
          }


        // A present MtPadding replaces the constructor defaults of 15 and 10 entirely.
        if (key == "MtPadding")
          {
          // Only the values in the MtPadding sub-hashtable shape the result. The earlier 15 and 10
          // on data.MtPadding are not merged in, because a new PaddingData is filled instead.
          PaddingData data2 = new PaddingData();
          data2 = data2.FillData((Hashtable)ht[key]);
          data.MtPadding = data2.Clone();
          }

        if (key == "MtFont")
          {
          FontData data1 = new FontData();
          data1 = data1.FillData((Hashtable)ht[key]);
          data.MtFont = data1.Clone();
          }

        if (key == "MtFontHover")
          {
          FontData data1 = new FontData();
          data1 = data1.FillData((Hashtable)ht[key]);
          data.MtFontHover = data1.Clone();
          }


        // The inactive and active item styles load independently. Input with only "ActBorder"
        // changes that border alone, and InactBorder keeps its default object.
        if (key == "InactBackground")
          {
          BackgroundData data3 = new BackgroundData();
          data3 = data3.FillData((Hashtable)ht[key]);
          data.InactBackground = data3.Clone();
          }

        if (key == "ActBackground")
          {
          BackgroundData data3 = new BackgroundData();
          data3 = data3.FillData((Hashtable)ht[key]);
          data.ActBackground = data3.Clone();
          }

        if (key == "ActBorder")
          {
          BorderData data4 = new BorderData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.ActBorder = data4.Clone();
          }

        if (key == "InactBorder")
          {
          BorderData data4 = new BorderData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.InactBorder = data4.Clone();
          }

        if (key == "InactRadius")
          {
          RadiusData data4 = new RadiusData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.InactRadius = data4.Clone();
          }

        if (key == "ActRadius")
          {
          RadiusData data4 = new RadiusData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.ActRadius = data4.Clone();
          }

        if (key == "ActShadow")
          {
          ShadowData data5 = new ShadowData();
          data5 = data5.FillData((Hashtable)ht[key]);
          data.ActShadow = data5.Clone();
          }

        if (key == "InactShadow")
          {
          ShadowData data5 = new ShadowData();
          data5 = data5.FillData((Hashtable)ht[key]);
          data.InactShadow = data5.Clone();
          }


        // Bar keys close the loop. Every nested property listed in Clone has a matching key here,
        // so a loaded object carries the same set of nested objects that a clone copies.
        if (key == "BarBackground")
          {
          BackgroundData data3 = new BackgroundData();
          data3 = data3.FillData((Hashtable)ht[key]);
          data.BarBackground = data3.Clone();
          }

        if (key == "BarBorder")
          {
          BorderData data4 = new BorderData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.BarBorder = data4.Clone();
          }

        if (key == "BarRadius")
          {
          RadiusData data4 = new RadiusData();
          data4 = data4.FillData((Hashtable)ht[key]);
          data.BarRadius = data4.Clone();
          }

        if (key == "BarShadow")
          {
          ShadowData data5 = new ShadowData();
          data5 = data5.FillData((Hashtable)ht[key]);
          data.BarShadow = data5.Clone();
          }
        }

      // The returned object is new; the instance FillData was called on keeps its own values.
      return data;
      }

    /// <summary>
    /// Reads the key/value pairs from the file and loads them through the hashtable overload.
    /// </summary>
    public bsverdropdownData FillData(string File)
      {
      // Utils.ReadFile turns the file's key/value pairs into a Hashtable, which may hold nested
      // Hashtables for the style objects.
      Hashtable Vars = Utils.ReadFile(File);

      // Loading from a file goes through the same path as loading from a Hashtable, so the
      // constructor defaults and the nested-key handling apply in the same way.
      return FillData(Vars);
      }
    }
  }
