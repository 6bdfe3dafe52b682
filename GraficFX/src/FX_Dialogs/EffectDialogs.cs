using System.Drawing;

namespace FX_Dialogs
{
    // The effect dialogs of the graphic editors. Each names its settings in the order the
    // editor's change handler reads them from FXArgs, with the ranges the SDK's actions take.

    /// <summary>Brightness, then contrast, -100..100.</summary>
    public class Brightness : FxDialog
    {
        public event ChangingHandler FxChange;

        public Brightness() : base("_brightness")
        {
            AddSlider("_brightness", -100, 100, 0);
            AddSlider("_contrast", -100, 100, 0);
        }

        protected override void Raise(FXArgs pa) { if (FxChange != null) FxChange(this, pa); }
    }

    /// <summary>Saturation -100..100.</summary>
    public class Saturation : FxDialog
    {
        public event ChangingHandler SatChange;

        public Saturation() : base("_saturation")
        {
            AddSlider("_saturation", -100, 100, 0);
        }

        protected override void Raise(FXArgs pa) { if (SatChange != null) SatChange(this, pa); }
    }

    /// <summary>Hue in degrees, then saturation and lightness -100..100.</summary>
    public class HSLControl : FxDialog
    {
        public event ChangingHandler HSLChange;

        public HSLControl() : base("_hsl")
        {
            AddSlider("_hue", -180, 180, 0);
            AddSlider("_saturation", -100, 100, 0);
            AddSlider("_lightness", -100, 100, 0);
        }

        protected override void Raise(FXArgs pa) { if (HSLChange != null) HSLChange(this, pa); }
    }

    /// <summary>The tint colour as "#RRGGBB".</summary>
    public class Tint : FxDialog
    {
        public event ChangingHandler TintChange;

        public Tint() : base("_tint")
        {
            AddColor("_color", Color.SandyBrown);
        }

        protected override void Raise(FXArgs pa) { if (TintChange != null) TintChange(this, pa); }
    }

    /// <summary>Gamma in tenths, 1..50; 10 leaves the picture as it is.</summary>
    public class Gamma : FxDialog
    {
        public event ChangingHandler GammaChange;

        public Gamma() : base("_gamma")
        {
            AddSlider("_gamma", 1, 50, 10);
        }

        protected override void Raise(FXArgs pa) { if (GammaChange != null) GammaChange(this, pa); }
    }

    /// <summary>Hue turn in degrees, 0..360.</summary>
    public class Hue : FxDialog
    {
        public event ChangingHandler HueChange;

        public Hue() : base("_hue")
        {
            AddSlider("_angle", 0, 360, 0);
        }

        protected override void Raise(FXArgs pa) { if (HueChange != null) HueChange(this, pa); }
    }

    /// <summary>Dither index (0..2), threshold 0..255, reverse as "True"/"False".</summary>
    public class BlackWhite : FxDialog
    {
        public event ChangingHandler BWChange;

        public BlackWhite() : base("_blackwhite")
        {
            AddChoice("_dither", "1", "2", "3");
            AddSlider("_threshold", 0, 255, 128);
            AddCheck("_reverse");
        }

        protected override void Raise(FXArgs pa) { if (BWChange != null) BWChange(this, pa); }
    }

    /// <summary>Clockwise angle in degrees, 0..360.</summary>
    public class Rotate : FxDialog
    {
        public event ChangingHandler RotChange;

        public Rotate() : base("_rotate")
        {
            AddSlider("_angle", 0, 360, 0);
        }

        protected override void Raise(FXArgs pa) { if (RotChange != null) RotChange(this, pa); }
    }

    /// <summary>Bump height 1..10, light angle 0..360, light elevation 0..90.</summary>
    public class Emboss : FxDialog
    {
        public event ChangingHandler EmbossChange;

        public Emboss() : base("_emboss")
        {
            AddSlider("_bumpheight", 1, 10, 3);
            AddSlider("_lightangle", 0, 360, 135);
            AddSlider("_lightelevation", 0, 90, 30);
        }

        protected override void Raise(FXArgs pa) { if (EmbossChange != null) EmbossChange(this, pa); }
    }

    /// <summary>Blur radius 1..20.</summary>
    public class Blur : FxDialog
    {
        public event ChangingHandler BlurChange;

        public Blur() : base("_blur")
        {
            AddSlider("_radius", 1, 20, 3);
        }

        protected override void Raise(FXArgs pa) { if (BlurChange != null) BlurChange(this, pa); }
    }

    /// <summary>The text laid over the picture.</summary>
    public class OvlText : FxDialog
    {
        public event ChangingHandler OvlTextChange;

        public OvlText() : base("_text")
        {
            AddText("_text");
        }

        protected override void Raise(FXArgs pa) { if (OvlTextChange != null) OvlTextChange(this, pa); }
    }

    /// <summary>The editors open it from the toolbar and read nothing back.</summary>
    public class Macros : FxDialog
    {
        public Macros() : base("_macros")
        {
        }
    }
}
