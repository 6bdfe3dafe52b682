/*
 * Holds two separate flags, Cancel and Ok; both start false, and setting one never changes the
 * other.
 */
namespace VisualTemplateDesigner.Structures
{
  public class UpdateInfo
  {
    public bool Cancel
    {
      get { return _cancel; }
      set { _cancel = value; }
    }

    public bool Ok
    {
      get { return _ok; }
      set { _ok = value; }
    }

    private bool _cancel = false;
    private bool _ok = false;
  }
}
