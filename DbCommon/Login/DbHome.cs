/*
 * Holds named database home entries in a list that also indexes each entry by its Name. DbHome is
 * a record filled once by its constructor. In DbHomeCollection every add, insert and remove goes
 * through CollectionBase: OnInsert rejects a name already in the Names table, and the completion
 * hooks keep that table in step with the list and then raise CollectionChange.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;



namespace DbCommon.Login
{
    public class DbHome
    {
        /// <summary>
        /// server_list is stored as the array reference passed in, so later changes to that array
        /// show through ServerList.
        /// </summary>
        public DbHome(string client_version, string name, string nls_lang, string path, string[] server_list) {
            this.ClientVersion = client_version;
            this.Name          = name;
            this.NlsLang       = nls_lang;
            this.Path          = path;
            this.ServerList    = server_list;
        }


        public string   ClientVersion   { get;  private set;    }
        public string   Name            { get;  private set;    }
        public string   NlsLang         { get;  private set;    }
        public string   Path            { get;  private set;    }
        public string[] ServerList      { get;  private set;    }
    }


    public class DbHomeCollection : CollectionBase
    {
        public DbHomeCollection() {
            names = new Hashtable();
        }


        public DbHome this[int index] {
            get{
                return List[index] as DbHome;
            }
        }

        /// <summary>
        /// Looks up through the Names table rather than the list, and returns null for a name that
        /// was never added or has since been removed.
        /// </summary>
        public DbHome this[string name] {
            get{
                return Names[name] as DbHome;
            }
        }

        /// <summary>
        /// An unknown name gives null from the indexer, and List.IndexOf(null) then returns -1.
        /// </summary>
        public int IndexOf(string name) {
            return IndexOf(this[name]);
        }


        public int IndexOf(DbHome home) {
            return List.IndexOf(home);
        }



     


        public virtual DbHome Add(string client_version, string name, string nls_lang, string path, string[] server_list) {
            DbHome home = new DbHome(client_version, name, nls_lang, path, server_list);
            this.Add(home);
            return home;
        }

        /// <summary>
        /// Adds one home at a time, so a duplicate name stops the loop with an exception while the
        /// homes before it stay in the collection.
        /// </summary>
        public virtual void AddRange(DbHome[] homes) {
            foreach (DbHome home in homes)
                this.Add(home);
        }

        public virtual int Add(DbHome home) {
            return List.Add(home);
        }

        public virtual void Insert(int position, DbHome home) {
            List.Insert(position, home);
        }

        public virtual void Remove(DbHome home) {
            List.Remove(home);
        }



        public DbHome DefaultHome { 	
            get; 
            set; 
        }


        protected override void OnInsert(int position, object item) {
            DbHome home = item as DbHome;

            if (Names[home.Name] != null)
                throw new System.ArgumentException("이미 등록된 DB Home입니다.");
        }

        /// <summary>
        /// Runs only after the item is in the list, so a name is registered only for an insert that
        /// succeeded.
        /// </summary>
        protected override void OnInsertComplete(int position, object item) {        
            DbHome home = item as DbHome;
            Names[home.Name] = home;
            OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, home));
        }

        protected override void OnRemoveComplete(int position, object item) {
            DbHome home = item as DbHome;
            Names.Remove (home.Name);
            OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, home));

        }

        protected virtual void OnChanged(CollectionChangeEventArgs e) {
            if (CollectionChange != null) CollectionChange(this, e);
        }

        /// <summary>
        /// Clear empties the name index too, but unlike add and remove it raises no
        /// CollectionChange event.
        /// </summary>
        protected override void OnClearComplete() {
            Names.Clear();
        }


        protected Hashtable Names {
            get {return names;}
        }


        public event     System.ComponentModel.CollectionChangeEventHandler CollectionChange;

        private Hashtable names;
    }
}
