using System;

namespace DbCommon
{
    /// <summary>
    /// Time limits in seconds for each kind of statement; AutoRollback defaults to 1800 seconds,
    /// which is 30 minutes.
    /// </summary>
    [Serializable]
    public class Timeout
    {
        public long Select { get; set; } = 0; // sec search&result(Select data view)
        public long Insert { get; set; } = 0; // sec Insert
        public long Update { get; set; } = 0; // sec Update
        public long Delete { get; set; } = 0; // sec Delete
        public long AutoRollback { get; set; } = 1800; // 30분 자동 Rollback
    }
}
