using System;
using System.Collections;

namespace GarbeLio.Code {
    #region CodeTable
    /// <summary>
    /// CollectionBase для хранения кода для таблицы Generate CODE
    /// </summary>
    [Serializable()]
    public class CodeTable : CollectionBase {
        #region Properties and Variables
        private Hashtable names = null;

        public String TableName { get; private set; }
        #endregion

        #region Construcor And Indexer
        /// <summary>
        /// CollectionBase для хранения кода для таблицы Generate CODE
        /// </summary>
        public CodeTable(String TableName) {
            this.names = new Hashtable();

            this.TableName = TableName.ToUpper();
        }

        /// <summary>
        /// Доступ к коллекции по индексу
        /// </summary>
        /// <param name="index">Индекс</param>
        public CodeColumn this[int index] {
            get {
                return (CodeColumn)List[index];
            }
        }

        /// <summary>
        /// Доступ к конколекции по имени
        /// </summary>
        /// <param name="name">Имя</param>
        public CodeColumn this[string name] {
            get {
                // The Hashtable lookup is case-sensitive, so pass the name in upper case. An
                // unknown name returns null rather than throwing.
                return ((CodeColumn)(this.names[name]));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Определяет индекс позиции для заданного элемента по его имени
        /// </summary>
        /// <param name="name">Имя</param>
        public int IndexOf(string name) {
            // An unknown name gives a null column, and IndexOf(null) returns -1.
            return IndexOf(this[name]);
        }

        /// <summary>
        /// Определяет индекс позиции для заданного элемента
        /// </summary>
        /// <param name="column">Элемент</param>
        public int IndexOf(CodeColumn column) {
            return List.IndexOf(column);
        }

        /// <summary>
        /// Внутренняя коллекция по именам столбцов
        /// </summary>
        protected Hashtable Names {
            get {
                return this.names;
            }
        }

        /// <summary>
        /// Добавляет столбец с заданным именем и выражением которым в запросе формируето это поле
        /// </summary>
        /// <param name="Name">Имя</param>
        /// <param name="SelectText">Выражение</param>
        public virtual CodeColumn Add(String Name, String SelectText) {
            CodeColumn code_column = new CodeColumn(Name, SelectText);
            this.Add(code_column);
            return code_column;
        }

        /// <param name="columns">Массив добавляемых элементов</param>
        public virtual void AddRange(CodeColumn[] columns) {
            foreach (CodeColumn column in columns)
                this.Add(column);
        }

        public virtual int Add(CodeColumn column) {
            return List.Add(column);
        }

        /// <summary>
        /// Вставляет в коллекцию элемент по заданному индексу
        /// </summary>
        /// <param name="position">Индекс</param>
        /// <param name="column">Элемент</param>
        public virtual void Insert(int position, CodeColumn column) {
            List.Insert(position, column);
        }

        /// <summary>
        /// Удаляет из коллекции заданный элемент
        /// </summary>
        /// <param name="column">Элемент</param>
        public virtual void Remove(CodeColumn column) {
            // Throws ArgumentException if the column is not in the collection.
            List.Remove(column);
        }

        /// <summary>
        /// Runs before the item enters the list, for both Add and Insert. Throwing here leaves the
        /// list and the name map unchanged.
        /// </summary>
        protected override void OnInsert(int position, Object item) {
            CodeColumn column = item as CodeColumn;
            // This also rejects objects that are not a CodeColumn, not just null.
            if (column == null)
                throw new ArgumentException("Relations can't be null");
            // Names are unique per table. Because names are upper-cased, "id" and "ID" count as
            // the same column.
            if (this.Names[column.ToString()] != null)
                throw new ArgumentException("Relations should be unique");
        }

        /// <summary>
        /// The name map is updated only after the list insert has succeeded, so a rejected item
        /// never enters it.
        /// </summary>
        protected override void OnInsertComplete(int position, Object item) {
            CodeColumn column = item as CodeColumn;
            this.Names[column.ToString()] = column;
        }

        /// <summary>
        /// Names are unique, so removing by name drops exactly this column's entry.
        /// </summary>
        protected override void OnRemoveComplete(int position, Object item) {
            CodeColumn column = item as CodeColumn;
            this.Names.Remove(column.ToString());
        }

        protected override void OnClearComplete() {
            this.Names.Clear();
        }

        public override string ToString() {
            return this.TableName;
        }
        #endregion
    }
    #endregion
}
