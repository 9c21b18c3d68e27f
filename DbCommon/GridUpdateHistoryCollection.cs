using System;
using System.Collections;

namespace DbCommon
{
    /// <summary>
    /// The statements sent while saving grid changes, one entry per executed row command.
    /// </summary>
    public class GridUpdateHistoryCollection : CollectionBase
    {
        public GridUpdateHistory this[int index]
        {
            get { return List[index] as GridUpdateHistory; }
        }

        public GridUpdateHistory Add(SQLCommandType type, string sql_text, long proc_cnt, long exec_time)
        {
            GridUpdateHistory history = new GridUpdateHistory();
            history.SQLCommandType = type;
            history.SqlText = sql_text;
            history.proc_cnt = proc_cnt;
            history.exec_time = exec_time;
            List.Add(history);
            return history;
        }
    }
}
