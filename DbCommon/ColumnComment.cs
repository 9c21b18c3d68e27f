/*
 * Holds a column index paired with comment text, both fixed at construction, and prints them as
 * "[index]comment", e.g. 3 and "Name" give "[3]Name".
 */
using System;
using System.Linq;

namespace DbCommon
{
    public class ColumnComment
    {
        public Int32 Index { get; private set; }
        public String Comment { get; private set; }

        public ColumnComment(Int32 index, String comment)
        {
            this.Index = index;
            this.Comment = comment;
        }

        public override String ToString()
        {
            return string.Format("[{0}]{1}", this.Index, this.Comment);
        }
    }
}
