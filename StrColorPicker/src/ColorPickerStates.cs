namespace StrColorPicker
{
    /// <summary>
    /// Where the colour picker stands when it raises ColorChange: opened, a colour picked while
    /// open, or closed without OK.
    /// </summary>
    public enum ColorPickerStates
    {
        Idle, Started, Selected, Canceled
    }
}
