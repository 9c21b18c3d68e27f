using System.Collections.Generic;

namespace I4EditLib.Delimit
{
    /// <summary>
    /// Splits column text into its fields.
    /// </summary>
    public static class DelimitText
    {
        /// <summary>
        /// 구분자(공백, 탭, 쉼표, 세미콜론)로 나눈 값들. Empty fields are dropped.
        /// </summary>
        public static string[] Split(string text)
        {
            List<string> fields = new List<string>();
            foreach (string field in text.Split(new char[] { ' ', '\t', ',', ';' }))
            {
                if (field.Length > 0)
                    fields.Add(field);
            }
            return fields.ToArray();
        }
    }
}
