/*
 * Tallies the rows of a grid update by kind. TotalUpdatedCount adds inserts, updates and deletes
 * and leaves errors out, e.g. 2+3+1 gives 6.
 */
using System;

namespace DbCommon
{
    public class GridUpdateResult
    {
        public Int32 TotalRowCount { get; set; }
        public Int32 RunningCount { get; set; }
        public Int64 InsertCount { get; set; }
        public Int64 UpdateCount { get; set; }
        public Int64 DeleteCount { get; set; }
        public Int64 ErrorCount { get; set; }
        public Int64 TotalUpdatedCount { get { return this.InsertCount + this.UpdateCount + this.DeleteCount; } }
    }
}
