namespace VisualTemplateDesigner.InternClasses {
    /// <summary>
    /// The program's registry of its live objects. The main window fills it as it starts
    /// (Form1.3.cs); until then its members are null.
    /// </summary>
    public static class Instances {
        /// <summary>
        /// The serializer the data classes compare themselves with (IsEqual).
        /// </summary>
        public static Utilities.PHPserializer PHP_Serializer = null;
    }
}
