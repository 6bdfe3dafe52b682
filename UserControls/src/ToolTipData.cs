namespace UserControls
{
    /// <summary>
    /// The title and text of the tooltip that FontPreview builds before it hands them to its
    /// ToolTip.
    /// </summary>
    public static class ToolTipData
    {
        public static string Caption = "";
        public static string Text = "";
    }
}
