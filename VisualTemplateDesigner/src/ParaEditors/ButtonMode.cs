/*
 * Holds the style settings for a button-style toggle and copies or loads them. Clone deep-copies
 * the settings so that an editor can change a copy without touching the source. FillData builds a
 * fresh instance from a Hashtable. First a general pass copies the table onto the new object. Then
 * a loop rebuilds each nested style object from its own sub-table. Both paths rely on every style
 * field holding a non-null object, which the field initializers and constructor set up before
 * either method runs.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using TelveTia;
using Utilities;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;

using DataObjects;
using MiniEditors;

namespace VisualTemplateDesigner.ParaEditors {
    /// <summary>
    /// Style settings for a button-style toggle, covering the open and closed states, each with a
    /// normal and a hovered variant, plus panel padding, border, radius, shadow and fade. It
    /// mirrors BrickMode but has no bottom line.
    /// </summary>
    public class ButtonMode {
        /// <summary>
        /// The four panel style objects are separate from the per-state ones, and Clone and
        /// FillData each handle them in their own steps.
        /// </summary>
        RadiusData _panelradius = new RadiusData();
        ShadowData _panelshadow = new ShadowData();
        PaddingData _panelpadding = new PaddingData();
        BorderData _panelborder = new BorderData();

        /// <summary>
        /// PanelFade is a plain int, so MemberwiseClone copies it and Clone needs no extra line for
        /// it.
        /// </summary>
        private int _panelFade = 0;

        /// <summary>
        /// Open and Closed default to "btn btn-primary" and "btn btn-default". BtnMode defaults to
        /// "button".
        /// </summary>
        string _open = "btn btn-primary";
        /// <summary>
        /// Align, Distance and Bottom are ints, and Open, Closed and BtnMode are strings.
        /// MemberwiseClone carries all six into a copy. Strings cannot be changed in place, so
        /// sharing them between copies is harmless.
        /// </summary>
        int _align = 0;
        int _distance = 2;
        string _closed = "btn btn-default";
        string _btnmode = "button";

        private int _bottom = 0;

        /// <summary>
        /// Every style field starts with its own new object, so a fresh instance never returns null
        /// from these properties. Clone calls Clone on each one, so none may be null when it runs.
        /// </summary>
        FontData _font = new FontData();
        FontData _closedfont = new FontData();
        FontData _closedfonthvr = new FontData();
        FontData _openedfont = new FontData();
        FontData _openedfonthvr = new FontData();
        PaddingData _padding = new PaddingData();

        BackgroundData _closedbackground = new BackgroundData();
        BorderData _closedborder = new BorderData();
        ShadowData _closedshadow = new ShadowData();
        RadiusData _closedradius = new RadiusData();

        BackgroundData _openedbackground = new BackgroundData();
        BorderData _openedborder = new BorderData();
        ShadowData _openedshadow = new ShadowData();
        RadiusData _openedradius = new RadiusData();

        /// <summary>
        /// The four hover sets are never touched by the constructor. A fresh instance keeps
        /// whatever their own types set by default.
        /// </summary>
        BackgroundData _openedbackgroundhvr = new BackgroundData();
        BorderData _openedborderhvr = new BorderData();
        ShadowData _openedshadowhvr = new ShadowData();
        RadiusData _openedradiushvr = new RadiusData();

        BackgroundData _closedbackgroundhvr = new BackgroundData();
        BorderData _closedborderhvr = new BorderData();
        ShadowData _closedshadowhvr = new ShadowData();
        RadiusData _closedradiushvr = new RadiusData();

        /// <summary>
        /// Only the open and closed fonts start active, with "inherit" colour and "-" units. The
        /// shared Font starts with its colour off. Only the open state gets a default border: one
        /// unit, solid, with an inherited colour.
        /// </summary>
        public ButtonMode() {
            // Field initializers run before the constructor body, so these writes change the
            // objects created on the lines above rather than new ones.
            Font.ColorActive = false;
            // The closed and open fonts get the same setup: switched on, "-" as the unit for size
            // and line height, and colour "inherit".
            ClosedFont.Active = true;
            ClosedFont.FontSize.Unit = "-";
            ClosedFont.LineHeight.Unit = "-";
            ClosedFont.Color = "inherit";
            OpenedFont.Active = true;
            OpenedFont.FontSize.Unit = "-";
            OpenedFont.LineHeight.Unit = "-";
            OpenedFont.Color = "inherit";

            // OpenedBorder.All is set on the shared "All" side entry. The border is also switched
            // on, so this default border takes effect without further edits.
            OpenedBorder.Active = true;
            OpenedBorder.All.ColorInherit = true;
            OpenedBorder.All.Size = 1;
            OpenedBorder.All.Style = "solid";
        }

        /// <summary>
        /// Each property is a plain pass-through. A setter stores the caller's object itself, so
        /// later changes through that reference show up here until the instance is cloned.
        /// </summary>
        public RadiusData PanelRadius { get => _panelradius; set => _panelradius = value; }
        public ShadowData PanelShadow { get => _panelshadow; set => _panelshadow = value; }
        public PaddingData PanelPadding { get => _panelpadding; set => _panelpadding = value; }
        public BorderData PanelBorder { get => _panelborder; set => _panelborder = value; }
        public int PanelFade { get => _panelFade; set => _panelFade = value; }

        public string Open { get => _open; set => _open = value; }
        public int Align { get => _align; set => _align = value; }
        public int Distance { get => _distance; set => _distance = value; }
        public string Closed { get => _closed; set => _closed = value; }
        public string BtnMode { get => _btnmode; set => _btnmode = value; }
        public int Bottom { get => _bottom; set => _bottom = value; }
        public FontData Font { get => _font; set => _font = value; }
        public FontData ClosedFont { get => _closedfont; set => _closedfont = value; }
        public FontData ClosedFontHvr { get => _closedfonthvr; set => _closedfonthvr = value; }
        public FontData OpenedFont { get => _openedfont; set => _openedfont = value; }
        public FontData OpenedFontHvr { get => _openedfonthvr; set => _openedfonthvr = value; }
        public PaddingData Padding { get => _padding; set => _padding = value; }
        public BackgroundData ClosedBackground { get => _closedbackground; set => _closedbackground = value; }
        public BorderData ClosedBorder { get => _closedborder; set => _closedborder = value; }
        public ShadowData ClosedShadow { get => _closedshadow; set => _closedshadow = value; }
        public RadiusData ClosedRadius { get => _closedradius; set => _closedradius = value; }
        public BackgroundData OpenedBackground { get => _openedbackground; set => _openedbackground = value; }
        public BorderData OpenedBorder { get => _openedborder; set => _openedborder = value; }
        public ShadowData OpenedShadow { get => _openedshadow; set => _openedshadow = value; }
        public RadiusData OpenedRadius { get => _openedradius; set => _openedradius = value; }

        public BackgroundData OpenedBackgroundHvr { get => _openedbackgroundhvr; set => _openedbackgroundhvr = value; }
        public BorderData OpenedBorderHvr { get => _openedborderhvr; set => _openedborderhvr = value; }
        public ShadowData OpenedShadowHvr { get => _openedshadowhvr; set => _openedshadowhvr = value; }
        public RadiusData OpenedRadiusHvr { get => _openedradiushvr; set => _openedradiushvr = value; }

        public BackgroundData ClosedBackgroundHvr { get => _closedbackgroundhvr; set => _closedbackgroundhvr = value; }
        public BorderData ClosedBorderHvr { get => _closedborderhvr; set => _closedborderhvr = value; }
        public ShadowData ClosedShadowHvr { get => _closedshadowhvr; set => _closedshadowhvr = value; }
        public RadiusData ClosedRadiusHvr { get => _closedradiushvr; set => _closedradiushvr = value; }

        /// <summary>
        /// After MemberwiseClone, every nested padding, font, background, border, radius and shadow
        /// object, including all four hover sets and the panel ones, becomes a separate copy, so
        /// editing one of them in the copy leaves the source unchanged.
        /// </summary>
        public ButtonMode Clone() {
            // At this point the copy still points at the same nested objects as the source. Each
            // reference field needs its own line below, or the copy and the source would keep
            // sharing it.
            ButtonMode c = (ButtonMode)MemberwiseClone();
            // Padding and all five fonts are copied first. Order does not matter here, since each
            // line writes a different member.
            c.Padding = Padding.Clone();
            c.Font = Font.Clone();
            c.ClosedFont = ClosedFont.Clone();
            c.OpenedFont = OpenedFont.Clone();
            c.ClosedFontHvr = ClosedFontHvr.Clone();
            c.OpenedFontHvr = OpenedFontHvr.Clone();

            // Each style object is replaced with its own clone, so the copy shares none of them.
            c.ClosedBackground = ClosedBackground.Clone();
            c.ClosedBorder = ClosedBorder.Clone();
            c.ClosedRadius = ClosedRadius.Clone();
            c.ClosedShadow = ClosedShadow.Clone();
            c.OpenedBackground = OpenedBackground.Clone();
            c.OpenedBorder = OpenedBorder.Clone();
            c.OpenedRadius = OpenedRadius.Clone();
            c.OpenedShadow = OpenedShadow.Clone();
            c.ClosedBackgroundHvr = ClosedBackgroundHvr.Clone();
            c.ClosedBorderHvr = ClosedBorderHvr.Clone();
            c.ClosedRadiusHvr = ClosedRadiusHvr.Clone();
            c.ClosedShadowHvr = ClosedShadowHvr.Clone();
            c.OpenedBackgroundHvr = OpenedBackgroundHvr.Clone();
            c.OpenedBorderHvr = OpenedBorderHvr.Clone();
            c.OpenedRadiusHvr = OpenedRadiusHvr.Clone();
            c.OpenedShadowHvr = OpenedShadowHvr.Clone();

            // The panel objects are the last reference fields. With these four lines, every nested
            // object in the copy is its own.
            c.PanelPadding = PanelPadding.Clone();
            c.PanelBorder = PanelBorder.Clone();
            c.PanelRadius = PanelRadius.Clone();
            c.PanelShadow = PanelShadow.Clone();

            return c;
        }

        /// <summary>
        /// Returns a new ButtonMode and leaves this instance unchanged. Members whose key is
        /// missing keep the constructor defaults, such as the one-unit open border.
        /// </summary>
        public ButtonMode FillData(Hashtable ht) {
            // The new instance supplies the constructor defaults that any member missing from the
            // table keeps. The current instance is never read, so calling FillData on any instance
            // gives the same result for the same table.
            ButtonMode c = new ButtonMode();
            // The nested keys in the loop below replace whatever this step wrote into the matching
            // members.
            c = (ButtonMode)Utils.HashtableToObject(ht, c);

            // A key that is not a string throws InvalidCastException. A nested value that is not a
            // Hashtable also throws, and the whole load fails.
            foreach (string key in ht.Keys) {
                // The key checks are separate if statements rather than else-if. Each key string
                // matches exactly one block, so no member is written twice, and the order of keys
                // in the table does not matter.
                if (key == "PanelRadius") {
                    RadiusData t = new RadiusData();
                    // The nested FillData starts from a fresh RadiusData and its return value is
                    // kept, following the same pattern as this method.
                    t = t.FillData((Hashtable)ht[key]);
                    // The result is cloned before storing, so the returned object does not share
                    // anything with the temporary.
                    c.PanelRadius = t.Clone();
                }
                if (key == "PanelShadow") {
                    ShadowData t = new ShadowData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.PanelShadow = t.Clone();
                }
                // Padding and PanelPadding are both PaddingData but come from different keys. A
                // table with only one of them leaves the other at its default.
                if (key == "Padding") {
                    PaddingData t = new PaddingData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.Padding = t.Clone();
                }
                if (key == "PanelPadding") {
                    PaddingData t = new PaddingData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.PanelPadding = t.Clone();
                }
                if (key == "PanelBorder") {
                    BorderData t = new BorderData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.PanelBorder = t.Clone();
                }
                // A font key swaps out the whole font object. For example, a table with a
                // ClosedFont sub-table produces a ClosedFont built from a fresh FontData rather
                // than from the constructor's active, "inherit" font, so those constructor
                // settings are not the starting point.
                if (key == "Font") {
                    FontData t = new FontData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.Font = t.Clone();
                }
                if (key == "ClosedFont") {
                    FontData t = new FontData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedFont = t.Clone();
                }
                if (key == "OpenedFont") {
                    FontData t = new FontData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedFont = t.Clone();
                }
                if (key == "ClosedFontHvr") {
                    FontData t = new FontData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedFontHvr = t.Clone();
                }
                if (key == "OpenedFontHvr") {
                    FontData t = new FontData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedFontHvr = t.Clone();
                }

                // The four closed-state style keys each rebuild one member from an empty object of
                // the matching type.
                if (key == "ClosedBorder") {
                    BorderData t = new BorderData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedBorder = t.Clone();
                }
                if (key == "ClosedShadow") {
                    ShadowData t = new ShadowData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedShadow = t.Clone();
                }
                if (key == "ClosedBackground") {
                    BackgroundData t = new BackgroundData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedBackground = t.Clone();
                }
                if (key == "ClosedRadius") {
                    RadiusData t = new RadiusData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedRadius = t.Clone();
                }
                // A table holding OpenedBorder overrides the default one-unit solid border
                // entirely.
                if (key == "OpenedBorder") {
                    // The temporary starts as a plain BorderData without the constructor's active
                    // one-unit solid setup, so the stored border holds only what the sub-table and
                    // BorderData give it.
                    BorderData t = new BorderData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedBorder = t.Clone();
                }
                // Shadow, background and radius for the open state follow the same pattern and
                // have no constructor defaults to override.
                if (key == "OpenedShadow") {
                    ShadowData t = new ShadowData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedShadow = t.Clone();
                }
                if (key == "OpenedBackground") {
                    BackgroundData t = new BackgroundData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedBackground = t.Clone();
                }
                if (key == "OpenedRadius") {
                    RadiusData t = new RadiusData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedRadius = t.Clone();
                }


                // Hover keys end in "Hvr" and must match the property names exactly, with case
                // counted.
                if (key == "ClosedBorderHvr") {
                    // A closed hover key replaces only its hover member. The normal ClosedBorder
                    // and the other closed members stay as loaded.
                    BorderData t = new BorderData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedBorderHvr = t.Clone();
                }
                if (key == "ClosedShadowHvr") {
                    ShadowData t = new ShadowData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedShadowHvr = t.Clone();
                }
                if (key == "ClosedBackgroundHvr") {
                    BackgroundData t = new BackgroundData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedBackgroundHvr = t.Clone();
                }
                if (key == "ClosedRadiusHvr") {
                    RadiusData t = new RadiusData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.ClosedRadiusHvr = t.Clone();
                }

                // The open hover keys work the same way. A table with OpenedBorder but no
                // OpenedBorderHvr leaves the hover border at the BorderData default.
                if (key == "OpenedBorderHvr") {
                    BorderData t = new BorderData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedBorderHvr = t.Clone();
                }
                if (key == "OpenedShadowHvr") {
                    ShadowData t = new ShadowData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedShadowHvr = t.Clone();
                }
                if (key == "OpenedBackgroundHvr") {
                    BackgroundData t = new BackgroundData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedBackgroundHvr = t.Clone();
                }
                // OpenedRadiusHvr is the last recognised key. Any other key is ignored by the loop
                // and only seen by the general copy before it.
                if (key == "OpenedRadiusHvr") {
                    RadiusData t = new RadiusData();
                    t = t.FillData((Hashtable)ht[key]);
                    c.OpenedRadiusHvr = t.Clone();
                }
            }
            // With an empty table the loop does nothing, and the result is whatever the general
            // copy made of the fresh instance.
            return c;
        }
    }
}
