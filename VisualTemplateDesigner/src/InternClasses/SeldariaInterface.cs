namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// The exchange with the design manager through vtd.ini in Settings.MySeldariaDesigns
    /// (section ROOT): Mode is the edit mode ("sentraedit" for a managed design, "privateedit"
    /// for the user's own projects, "loadsentra" when the manager asks for a load), Request a
    /// request of the manager ("sentraknocking"), Design and SubDesign the managed design.
    /// The file is read on every call, as the manager may write it at any time.
    /// </summary>
    public class SeldariaInterface
    {
        private IniReader Ini()
        {
            return new IniReader(Settings.MySeldariaDesigns + "\\vtd.ini");
        }

        private string Get(string key)
        {
            string value = Ini().GetSetting("ROOT", key);
            return value == null ? "" : value;
        }

        private void Set(string key, string value)
        {
            IniReader ini = Ini();
            ini.AddSetting("ROOT", key, value);
            ini.SaveSettings();
        }

        /// <summary>
        /// Back to the start state: no managed design is edited and no request is pending.
        /// </summary>
        public void Init()
        {
            if (!System.IO.Directory.Exists(Settings.MySeldariaDesigns)) System.IO.Directory.CreateDirectory(Settings.MySeldariaDesigns);
            IniReader ini = Ini();
            ini.AddSetting("ROOT", "Mode", "started");
            ini.AddSetting("ROOT", "Request", "");
            ini.SaveSettings();
        }

        public string GetEditMode() { return Get("Mode"); }
        public string GetRequest() { return Get("Request"); }
        public string GetDesign() { return Get("Design"); }
        public string GetSubDesign() { return Get("SubDesign"); }

        public void ClearRequest() { Set("Request", ""); }

        /// <summary>
        /// A project of the user's own is edited.
        /// </summary>
        public void SetPrivateEdit() { Set("Mode", "privateedit"); }

        /// <summary>
        /// The managed design design (sub design subDesign) is edited.
        /// </summary>
        public void SetSeldariaEdit(string design, string subDesign)
        {
            IniReader ini = Ini();
            ini.AddSetting("ROOT", "Mode", "sentraedit");
            ini.AddSetting("ROOT", "Design", design);
            ini.AddSetting("ROOT", "SubDesign", subDesign);
            ini.SaveSettings();
        }
    }
}
