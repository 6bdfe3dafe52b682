/*
 * Extends Gradient16Data with a Base64 string and can be built as a copy of an existing
 * Gradient16Data instance by reflection.
 */
using System.Reflection;

namespace Gradient16
{
    public class ThumbData : Gradient16Data
    {
        public ThumbData() : base()
        {
        }

        public ThumbData(Gradient16Data baseClass)
        {
            // Properties come from the source's runtime type, so a ThumbData source also has its
            // Base64 copied.
            PropertyInfo[] baseProps = baseClass.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

            for (int i = 0; i < baseProps.Length; i++)
            {
                PropertyInfo pi = baseProps[i];
                var value = pi.GetValue(baseClass, null);
                // Null source values are skipped, so this object's own defaults stay in place for
                // those properties.
                if (value != null)
                {
                    pi.SetValue(this, value, null);
                }
            }
        }

        public string Base64
        {
            get
            {
                return _base64;
            }
            set
            {
                _base64 = value;
            }
        }

        /// <summary>
        /// Base64 starts empty rather than null.
        /// </summary>
        private string _base64 = "";
    }
}
