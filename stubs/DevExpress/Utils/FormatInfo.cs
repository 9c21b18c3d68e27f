// Stand-in for DevExpress Utils: display/edit format of a value (format type, format string, provider).
using System;

namespace DevExpress.Utils
{
    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = "";
        }

        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        /// <summary>The text of value under this format; the value's own text when no format applies.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try
            {
                string fmt = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(Format, fmt, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }
}
