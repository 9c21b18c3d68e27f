/*
 * Records one SQL text and its command type, with named parameters that each collect values, plus
 * two counters.
 */
using System;
using SQLEdit;
namespace DbCommon
{
    public class GridUpdateHistory
    {
        public String SqlText;
        public SQLCommandType SQLCommandType;
        public SqlInputParmaterCollection Paramaters = new SqlInputParmaterCollection(false);
        public Int64 proc_cnt = 0;
        public Int64 exec_time = 0;

        public void AddParmater(String name, Object value)
        {
            // Creates the parameter on first use and then appends the value, so repeated calls
            // with one name gather several values under it.
            if (Paramaters[name] == null)
            {
                SqlInputParmater intputparmater = Paramaters.Add(name);                
            }
            Paramaters[name].AddValue(value);
        }
    }
}
