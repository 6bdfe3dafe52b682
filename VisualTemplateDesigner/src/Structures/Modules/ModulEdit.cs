namespace VisualTemplateDesigner.Structures.Modules
{
    /// <summary>
    /// Property-grid editor of a module; changes go out through DataChange.
    /// </summary>
    public class ModulEdit : PropsEditor
    {
        public delegate void DataChangedHandler(object sender, object e);
        public event DataChangedHandler DataChange;

        protected override void SendData(object data)
        {
            if (DataChange != null) DataChange(this, data);
        }
    }

    /// <summary>Editor of the "you are here" module (YouAreHereData).</summary>
    public class YouAreHere : ModulEdit { }
    /// <summary>Editor of the dd6 drop-down navigation (dd6Data).</summary>
    public class dd6navi : ModulEdit { }
    /// <summary>Editor of the bootstrap vertical drop-down (bsverdropdownData).</summary>
    public class bsverdropdown : ModulEdit { }
    /// <summary>Editor of the superfish vertical navigation (sfverticalData).</summary>
    public class sfvertical : ModulEdit { }
    /// <summary>Editor of the all-in-one module (AllInOneData).</summary>
    public class AllInOne : ModulEdit { }

    /// <summary>
    /// Editor of the footer (FooterData); its changes update the structure CSS.
    /// </summary>
    public class Footer : PropsEditor
    {
        public delegate void TcsChangedHandler(object sender, object e);
        public event TcsChangedHandler TcsChange;

        protected override void SendData(object data)
        {
            if (TcsChange != null) TcsChange(this, data);
        }
    }
}

namespace VisualTemplateDesigner.Structures.Modules.Youarehere
{
    /// <summary>Editor of the bootstrap breadcrumb (bootsTrapBcData).</summary>
    public class bootsTrap : ModulEdit { }
}

namespace VisualTemplateDesigner.Structures.Modules.Handies
{
    /// <summary>Editor of the SlickNav handy menu (SlickNav).</summary>
    public class slickNavHandy : ModulEdit { }
    /// <summary>Editor of the slide-in handy menu (SlideInData).</summary>
    public class SlideIn : ModulEdit { }
}

namespace VisualTemplateDesigner.Structures.Modules.HorNavi
{
    /// <summary>Editor of the common pages navigation (CommonPagesData).</summary>
    public class CommonPages : PropsEditor
    {
        public delegate void COmmonPagesChangedHandler(object sender, object e);
        public event COmmonPagesChangedHandler DataChange;

        protected override void SendData(object data)
        {
            if (DataChange != null) DataChange(this, data);
        }
    }
}

namespace VisualTemplateDesigner.Structures.Modules.Container
{
    /// <summary>Editor of the styleable div (styleabledivData).</summary>
    public class StyleableDiv : PropsEditor
    {
        public delegate void StyleDivChangedHandler(object sender, object e);
        public event StyleDivChangedHandler DataChange;

        protected override void SendData(object data)
        {
            if (DataChange != null) DataChange(this, data);
        }
    }

    /// <summary>Editor of the h1 div (H1divData).</summary>
    public class H1Div : PropsEditor
    {
        public delegate void H1divChangedHandler(object sender, object e);
        public event H1divChangedHandler DataChange;

        protected override void SendData(object data)
        {
            if (DataChange != null) DataChange(this, data);
        }
    }

    /// <summary>Editor of the two-column container (TwoColumnsData).</summary>
    public class TwoColumns : PropsEditor
    {
        public delegate void TwoColumnsChangedHandler(object sender, object e);
        public event TwoColumnsChangedHandler TwoColumnsChange;

        protected override void SendData(object data)
        {
            if (TwoColumnsChange != null) TwoColumnsChange(this, data);
        }
    }
}
