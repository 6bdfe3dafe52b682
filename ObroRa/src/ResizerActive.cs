/*
 * Holds one on/off flag, false until set, with no checks on reads or writes.
 */
namespace ObroRa
{
    class ResizerActive
    {
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }
        private bool _active = false;
    }
}
