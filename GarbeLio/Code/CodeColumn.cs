/*
 * Holds one named column with its select expression, a public flag, an error flag and message, and
 * a relation status; the name is stored upper-cased and ToString returns it.
 */
using System;

namespace GarbeLio.Code {
    #region CodeColumn
    [Serializable()]
    public class CodeColumn {
        #region Properties

        public String Name { get; private set; }
        public String SelectText { get; set; }

        public Boolean IsPublic { get; set; }

        public Boolean IsError { get; set; }
        public String ErrorMessage { get; set; }

        public RelationQuery.RelationQueryStatus Status { get; set; }
        #endregion

        #region Construcor
        public CodeColumn(String Name) {
            // Upper-casing makes "Id" and "ID" the same column name; a null name throws here.
            this.Name = Name.ToUpper();
            this.SelectText = String.Empty;

            this.IsPublic = false;

            this.IsError = false;
            this.ErrorMessage = String.Empty;
        }

        public CodeColumn(String Name, String SelectText) {
            this.Name = Name.ToUpper();
            this.SelectText = SelectText;

            this.IsPublic = false;

            this.IsError = false;
            this.ErrorMessage = String.Empty;
        }
        #endregion

        #region Methods
        public String LowName {
            get {
                return this.Name.ToLower();
            }
        }

        /// <summary>
        /// CodeTable keys its name lookup on this value, so two columns that differ only in letter
        /// case are rejected there as duplicates.
        /// </summary>
        public override string ToString() {
            return this.Name;
        }
        #endregion
    }
    #endregion
}
