/*
 * Holds one column's metadata row as read-only values, except for the key position and a check
 * flag that callers set after construction. The constructor upper-cases the name once, and
 * ToString returns that name, so it serves as the key for name lookups in Table. LowName builds a
 * lower-case form on each call.
 */
using System;

namespace WELVIVIKSchema.Local
{
    [Serializable()]
    public class Column
    {
        public string Name { get; private set; }
        public decimal Column_Id { get; private set; }
        public string Histogram { get; private set; }
        public string Char_Used { get; private set; }
        public string Data_Type_Mod { get; private set; }
        public string Comments { get; private set; }
        public string Data_Default { get; private set; }
        public decimal Dlength { get; private set; }
        public decimal Scale { get; private set; }
        public decimal Precision { get; private set; }
        public decimal Length { get; private set; }
        public decimal Nchar_Length { get; private set; }
        public string Type { get; private set; }
        public string Nullable { get; private set; }
        /// <summary>
        /// Set afterwards from the key-position query for key columns only; other columns keep 0,
        /// the decimal default.
        /// </summary>
        public decimal PKPosition { get; set; }
        public bool Checked { get; set; }

        public string LowName { get { return this.Name.ToLower(); } }

        public Column(string Name,
                      decimal Column_Id,
                      string Histogram,
                      string Char_Used,
                      string Data_Type_Mod,
                      string Comments,
                      string Data_Default,
                      decimal Dlength,
                      decimal Scale,
                      decimal Precision,
                      decimal Length,
                      decimal Nchar_Length,
                      string Type,
                      string Nullable)
        {
            // A column built from "emp_id" is stored and keyed as "EMP_ID"; a null name throws
            // here.
            this.Name = Name.ToUpper();
            this.Column_Id = Column_Id;
            this.Histogram = Histogram;
            this.Char_Used = Char_Used;
            this.Data_Type_Mod = Data_Type_Mod;
            this.Comments = Comments;
            this.Data_Default = Data_Default;
            this.Dlength = Dlength;
            this.Scale = Scale;
            this.Precision = Precision;
            this.Length = Length;
            this.Nchar_Length = Nchar_Length;
            this.Type = Type;
            this.Nullable = Nullable;
            Checked = false;
        }

        /// <summary>
        /// Table keys its name index and its duplicate check on this value.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
