/*
 * Saves and loads per-column lists of saved SELECT queries, split between a shared "Public" folder
 * and a per-server folder under the relation SQL root. SetQuery splits a RelationColumn by each
 * query's IsPublic flag and writes each half with ClassFile.SaveClass. GetQuery reads both halves
 * back and merges them. RelationColumn is the serializable collection that holds
 * RelationSelectQuery items and stamps each inserted item with a running KeyIndex. Owner, table
 * and column names are upper-cased for paths and file names, so their case does not matter.
 */
using Common;
using I4EditLib.Setup;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace GarbeLio.RelationQuery
{
    public static class RelationQuery
    {
        public static RelationColumn GetQuery(string server_id, string owner, string table_name, string column_name)
        {
            string folder;

            // For server "S1", owner "scott", table "emp" and column "deptno", the path is the
            // root followed by "S1\SCOTT\EMP\DEPTNO\". Folders are created even on a read, so a
            // lookup leaves empty folders behind.
            folder = string.Format("{0}{1}\\{2}\\{3}\\{4}\\", Common.Setup.Folder.CherryRelationSQLFolder, server_id, owner.ToUpper(), table_name.ToUpper(), column_name.ToUpper());
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            // The as cast yields null for any loaded object that is not a RelationColumn. A null
            // here means there are no server-specific items to merge.
            var return_value = ClassFile.OpenClass(folder, table_name.ToUpper()) as RelationColumn;

            folder = string.Format("{0}{1}\\{2}\\{3}\\{4}\\", Common.Setup.Folder.CherryRelationSQLFolder, "Public", owner.ToUpper(), table_name.ToUpper(), column_name.ToUpper());
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            var public_value = ClassFile.OpenClass(folder, table_name.ToUpper()) as RelationColumn;

            // If only one side loaded, that side is returned unchanged. If neither loaded, the
            // result is null.
            if (public_value != null)
            {
                if (return_value != null)
                {
                    // Server items are appended after the public ones, so public queries come
                    // first. Each Add runs OnInsertComplete, which gives the appended items new
                    // KeyIndex values from the public list's counter.
                    for (int i = 0; i < return_value.Count; i++)
                        public_value.Add(return_value[i]);
                }
                return public_value;
            }
            else
                return return_value;
        }

        public static RelationColumn SetQuery(string server_id, string owner, string table_name, string column_name, RelationColumn rqs)
        {
            // Items are added by reference, so OnInsertComplete overwrites KeyIndex on the
            // caller's objects. Public and private items each restart numbering at 1.
            RelationColumn public_query = new RelationColumn(rqs.TableOwner, rqs.TableName, rqs.TableComment, rqs.ColumnName, rqs.ColumnComment);
            RelationColumn private_query = new RelationColumn(rqs.TableOwner, rqs.TableName, rqs.TableComment, rqs.ColumnName, rqs.ColumnComment);

            for (int i = 0; i < rqs.Count; i++)
            {
                if (rqs[i].IsPublic)
                {
                    public_query.Add(rqs[i]);
                }
                else
                {
                    private_query.Add(rqs[i]);
                }
            }

            string folder;

            // Both halves are saved, even when one is empty. The public half is written first.
            folder = string.Format("{0}{1}\\{2}\\{3}\\{4}\\", Common.Setup.Folder.CherryRelationSQLFolder, "Public", owner.ToUpper(), table_name.ToUpper(), column_name.ToUpper());
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            ClassFile.SaveClass(folder, table_name.ToUpper(), public_query);

            folder = string.Format("{0}{1}\\{2}\\{3}\\{4}\\", Common.Setup.Folder.CherryRelationSQLFolder, server_id, owner.ToUpper(), table_name.ToUpper(), column_name.ToUpper());
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            ClassFile.SaveClass(folder, table_name.ToUpper(), private_query);

            // The caller gets back its own rqs object, not the two split copies.
            return rqs;
        }
    }

    /// <summary>
    /// Holds one saved SELECT: its title, SQL text, public flag and error state. The constructor
    /// leaves Status, KeyIndex and Parameters at their initial values.
    /// </summary>
    [Serializable]
    public class RelationSelectQuery
    {
        public RelationSelectQuery(bool is_public, string title, string select_text)
        {
            IsPublic = is_public;
            Title = title;
            SelectText = select_text;
            IsError = false;
            Checked = false;
            ErrorMessage = string.Empty;
        }

        public override string ToString()
        {
            // A failed query displays as, for example, "Count rows -- Error : timeout".
            if (IsError)
                return string.Format("{0} -- Error : {1}", Title, ErrorMessage);
            else
                return Title;
        }

        public string Title { get; set; }
        public string SelectText { get; set; }
        public bool IsError { get; set; }
        public bool IsPublic { get; set; }
        public string ErrorMessage { get; set; }

        public bool Checked { get; set; }

        public Collection<string> Parameters = new Collection<string>();

        public RelationQueryStatus Status { get; set; }

        public ulong KeyIndex { get; set; }
    }

    [Serializable]
    public class RelationColumn : System.Collections.CollectionBase
    {
        public string TableOwner { get; private set; }
        public string TableName { get; private set; }
        public string ColumnName { get; private set; }
        public string TableComment { get; private set; }
        public string ColumnComment { get; private set; }

        public RelationColumn(string owner, string table_name, string table_comment, string column_name, string column_comment)
        {
            TableOwner = owner;
            TableName = table_name;
            ColumnName = column_name;
            TableComment = table_comment;
            ColumnComment = column_comment;
            // With the counter starting at 1, the first inserted item gets KeyIndex 1 and the
            // second gets 2.
            key_index = 1;
        }

        public RelationSelectQuery this[int index]
        {
            get { return List[index] as RelationSelectQuery; }
        }

        public virtual RelationSelectQuery Add(bool is_public, string title, string select_text)
        {
            RelationSelectQuery Relation = new RelationSelectQuery(is_public, title, select_text);
            Add(Relation);

            return Relation;
        }

        public virtual void AddRange(RelationSelectQuery[] Relations)
        {
            foreach (RelationSelectQuery Relation in Relations)
                Add(Relation);
        }

        public virtual int Add(RelationSelectQuery Relation)
        {
            return List.Add(Relation);
        }

        public virtual void Insert(int position, RelationSelectQuery Relation)
        {
            List.Insert(position, Relation);
        }

        public virtual void Remove(RelationSelectQuery Relation)
        {
            List.Remove(Relation);
        }

        private ulong key_index;

        /// <summary>
        /// Runs after every Add, Insert or AddRange that goes through List. The post-increment
        /// hands out the current value, then advances the counter. Removing an item does not give
        /// its number back.
        /// </summary>
        protected override void OnInsertComplete(int position, object item)
        {
            var ItemValue = item as RelationSelectQuery;
            ItemValue.KeyIndex = key_index++;
        }

        public override string ToString()
        {
            return string.Format("{0}@{1}.{2}", TableOwner, TableName, ColumnName);
        }
    }
}
