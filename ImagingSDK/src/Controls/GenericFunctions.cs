namespace Imaging.SDK.Controls
{
    /// <summary>
    /// Represents a method that will handle an event.
    /// </summary>
    public delegate void ValueChangedEventHandler(object Sender);
}
