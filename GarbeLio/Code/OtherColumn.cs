/*
 * Represents a column of another table, holding owner, table and column names plus both comments
 * in members inherited from SelectedColumn, and adds the IsExistsCodeSelect flag.
 */
using System;
using GarbeLio.Search;

namespace GarbeLio.Code {
    public class OtherColumn : SelectedColumn {
        #region Constructors
        /// <summary>
        /// Колонка из другой таблицы
        /// </summary>
        public OtherColumn(String TableOwner, String TableName, String ColumnName, String TableComment, String ColumnComment) {
            this.TableOwner = TableOwner;
            this.TableName = TableName;
            this.ColumnName = ColumnName;
            this.TableComment = TableComment;
            this.ColumnComment = ColumnComment;

            this.Checked = false;
            // New instances start unchecked and with this flag false, and callers set them later.
            this.IsExistsCodeSelect = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Задекларирован путь к CodeSelect
        /// </summary>
        public Boolean IsExistsCodeSelect { get; set; }
        #endregion
    }
}
