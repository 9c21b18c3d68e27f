/*
 * Holds the choices for a find-and-replace over grid cells, including the columns the search may
 * be limited to. isSearchInColumn checks a grid column against that list.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace DbCommon
{
    public class GridFindReplaceOptions
    {
        public String FindText = String.Empty;
        public String ReplaceText = String.Empty;
        public Boolean MatchCase;
        public Boolean MatchWholeWord;
        public Boolean SearchInSelection;
        public Boolean SearchUp;
        public Boolean SearchInColumns;
        public Boolean FindDBNull;
        public Boolean ReplaceDBNull;

        public Collection<FindColumn> SearchColumns = new Collection<FindColumn>();
        public Boolean isSearchInColumn(DevExpress.XtraGrid.Columns.GridColumn GridColumn)
        {
            // Matches by FieldName, not by object, so another GridColumn instance with the same
            // field name counts as found. A null or empty list gives false.
            for (Int32 iLoop = 0; SearchColumns != null && iLoop < SearchColumns.Count; iLoop++)
            {
                if (GridColumn.FieldName == SearchColumns[iLoop].GridColumn.FieldName)
                    return true;
            }

            return false;
        }
    }
}
