/*
 * Event arguments holding one string, fixed at construction and read via Parameter().
 */
namespace ObroRa {
  public class ValueChangeArgs : System.EventArgs {
    private string parameter;

    public ValueChangeArgs(string val) {
      this.parameter = val;
    }

    public string Parameter() {
      return parameter;
    }
  }
}
