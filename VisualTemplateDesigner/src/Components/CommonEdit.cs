using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// Editor of the common style sections of a structure (CommonStruct): Body holds the
    /// section's data object, the grid edits it, and each change is reported with a copy by
    /// CommonChange of BodyEdit and HtmlEdit.
    /// </summary>
    public class CommonEdit : UserControl
    {
        private object _body = null;
        private Label label1;
        private PropertyGrid propertyGrid1;

        public CommonEdit()
        {
            this.label1 = new Label();
            this.propertyGrid1 = new PropertyGrid();
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.label1.Height = 24;
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.label1);
        }

        public string Header { get { return label1.Text; } set { label1.Text = value; } }

        public object Body
        {
            get { return _body; }
            set { _body = value; Structures.PropsEditor.Expandable(value.GetType(), 0); propertyGrid1.SelectedObject = value; }
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            Changed(_body.GetType().GetMethod("Clone").Invoke(_body, null));
        }

        protected virtual void Changed(object copy)
        {
        }
    }

    /// <summary>
    /// The editor of the page's body section (style-body.css).
    /// </summary>
    public class BodyEdit : CommonEdit
    {
        public delegate void CommonDataChanged(object sender, object e);
        public event CommonDataChanged CommonChange;

        protected override void Changed(object copy)
        {
            if (CommonChange != null) CommonChange(this, copy);
        }
    }

    /// <summary>
    /// The editor of the page's html section (style-html.css).
    /// </summary>
    public class HtmlEdit : CommonEdit
    {
        public delegate void CommonDataChanged(object sender, object e);
        public event CommonDataChanged CommonChange;

        protected override void Changed(object copy)
        {
            if (CommonChange != null) CommonChange(this, copy);
        }
    }
}
