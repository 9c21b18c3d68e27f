using System;
using System.Collections;

namespace GarbeLio.Code {
    /// <summary>
    /// Unlike CodeTable, there is no name index or uniqueness check, so the same column can be
    /// added twice. The base class rejects null items.
    /// </summary>
    public class OtherColumns : System.Collections.CollectionBase {
        #region Properties
        public String TableOwner { get; set; }
        public String TableName { get; set; }
        public String ColumnName { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Связь с другой таблицей
        /// </summary>
        public OtherColumns(String TableOwner, String TableName, String ColumnName)
            : base() {
            // These three values describe the linking column that leads to the other table, not
            // the columns stored in the list.
            this.TableOwner = TableOwner;
            this.TableName = TableName;
            this.ColumnName = ColumnName;
        }

        /// <summary>
        /// Доступ к коллекции по индексу
        /// </summary>
        /// <param name="index">Индекс</param>
        public OtherColumn this[int index] {
            get {
                return (OtherColumn)List[index];
            }
        }
        #endregion

        #region Методы
        public virtual OtherColumn Add(String TableOwner, String TableName, String ColumnName, String TableComment, String ColumnComment) {
            OtherColumn Column = new OtherColumn(TableOwner, TableName, ColumnName, TableComment, ColumnComment);
            this.Add(Column);
            return Column;
        }

        /// <param name="Relations">Массив добавляемых элементов</param>
        public virtual void AddRange(OtherColumn[] Relations) {
            // If one item fails, the items added before it stay in the collection.
            foreach (OtherColumn Relation in Relations)
                this.Add(Relation);
        }

        public virtual int Add(OtherColumn Relation) {
            return List.Add(Relation);
        }

        /// <summary>
        /// Вставляет в коллекцию элемент по заданному индексу
        /// </summary>
        /// <param name="position">Индекс</param>
        /// <param name="Relation">Элемент</param>
        public virtual void Insert(int position, OtherColumn Relation) {
            List.Insert(position, Relation);
        }

        /// <summary>
        /// Удаляет из коллекции заданный элемент
        /// </summary>
        /// <param name="Relation">Элемент</param>
        public virtual void Remove(OtherColumn Relation) {
            // Matches items by Equals and throws ArgumentException if the column is absent.
            List.Remove(Relation);
        }
        #endregion
    }
}
