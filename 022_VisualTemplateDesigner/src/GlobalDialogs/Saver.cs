using System;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// The wait window of a project save: the Modal window under the names Form1 uses. ExeStart
    /// is raised once the window shows (the save runs in its handler), doClose ends it.
    /// </summary>
    public class Saver : Modal
    {
        public delegate void StartHandler(object sender, EventArgs e);
        public event StartHandler ExeStart;

        public Saver()
        {
            ModalStart += delegate (object sender, EventArgs e) { if (ExeStart != null) ExeStart(this, e); };
        }

        public void doClose()
        {
            DoClose();
        }
    }

    /// <summary>
    /// The wait window of a sub design switch, as Saver.
    /// </summary>
    public class DesignChanger : Modal
    {
        public delegate void StartHandler(object sender, EventArgs e);
        public event StartHandler ExeStart;

        public DesignChanger()
        {
            ModalStart += delegate (object sender, EventArgs e) { if (ExeStart != null) ExeStart(this, e); };
        }

        public void doClose()
        {
            DoClose();
        }
    }
}
