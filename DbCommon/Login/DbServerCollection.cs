/*
 * Keeps the list of DbServer entries, indexed by ServerId in the Names table, and reports which
 * server or login history is marked as default or as auto-login. Adds and inserts pass through
 * OnInsert, which refuses a repeated caption or ServerId; the completion hooks then update Names
 * and raise CollectionChange. The default and auto-login lookups scan the list in order and return
 * the first match, or null when nothing matches.
 */
using System.Collections;
using System.ComponentModel;
using System;



namespace DbCommon.Login
{    
	[Serializable()]
	public class DbServerCollection : CollectionBase
	{
		public DbServerCollection() {
			names = new Hashtable();
		}


		public DbServer this[int index] {
			get{
				return List[index] as DbServer;
			}
		}

		/// <summary>
		/// Despite the parameter name, the key is a ServerId, since that is what OnInsertComplete
		/// stores.
		/// </summary>
		public DbServer this[string name] {
			get{
				return Names[name] as DbServer;
			}
		}

		public int IndexOf(string server_id) {
			return IndexOf(this[server_id]);
		}


        public int IndexOf(DbServer server) {
			return List.IndexOf(server);
		}



     


		public virtual DbServer Add(Common.Define.DbServerType dbtype, string group, string caption, string service) {
			DbServer server = new DbServer(dbtype, group, caption, service);
			this.Add(server);
			return server;
		}

		public virtual DbServer Add(Common.Define.DBConnectionInfo dci) {
			DbServer server = new DbServer(dci);
			this.Add(server);
			return server;
		}

		public virtual void AddRange(DbServer [] Servers) {
			foreach (DbServer Server in Servers)
				this.Add(Server);
		}

		public virtual int Add(DbServer Server) {
			return List.Add(Server);
		}

		public virtual void Insert(int position, DbServer Server) {
			List.Insert(position, Server);
		}

		public virtual void Remove(DbServer Server) {
			List.Remove(Server);
		}



		protected override void OnInsert(int position, object item) {
			DbServer server = item as DbServer;
			if (server == null)
				throw new System.ArgumentException ("Server can't be null");

            // Captions are compared with ordinal, case-sensitive string equality, and only at
            // insert time; a caption changed later through the public setter is not checked again.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].ServerCaption == server.ServerCaption)
                {
                    throw new System.ArgumentException("이미 등록된 서버명입니다.");
                }
            }
			// ServerId is assigned only in DbServer's constructors, so the key stored here stays
			// matched to the server after it is added.
			if (Names[server.ServerId] != null)
				throw new System.ArgumentException("이미 등록된 서버ID입니다.");
		}

		protected override void OnInsertComplete(int position, object item) {
			DbServer server = item as DbServer;
			Names[server.ServerId] = server;
			OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, server));
		}

		protected override void OnRemoveComplete(int position, object item) {
			DbServer server = item as DbServer;
			Names.Remove(server.ServerId);
			OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, server));

		}

		protected virtual void OnChanged(CollectionChangeEventArgs e) {
			if (CollectionChange != null) CollectionChange (this, e);
		}

		protected override void OnClearComplete() {
			Names.Clear();
		}


		protected Hashtable Names {
			get {return names;}
		}


		public event System.ComponentModel.CollectionChangeEventHandler CollectionChange;

		private Hashtable names;



        /// <summary>
        /// Resets Default on every server and also calls Users.ClearDefault on each one.
        /// </summary>
        public void ClearDefault() {
			foreach (DbServer server in this.List) {
                server.Default = false;
                server.Users.ClearDefault();
			}
		}

        public void ClearAutoLogin() {
			foreach (DbServer server in this.List) {
                server.Users.ClearAutoLogin();                
			}
		}


        public DbServer DefaultLoginServer {                    
			get {
				foreach (DbServer server in this.List) {
                    if (server.Default) return server;                                        
				}
				return null;
			}
		}

        /// <summary>
        /// Scans separately from DefaultLoginServer, so the history returned can belong to a
        /// different server than the one whose Default is set.
        /// </summary>
        public DbLoginHistory DefaultLoginHistory {
			get {
				foreach (DbServer server in this.List) {
                    if (server.Users.DefaultLogin != null) return server.Users.DefaultLogin;
				}
				return null;
			}
		}


        /// <summary>
        /// Uses the same scan order as AutoLoginHistory, so with an unchanged list the two return
        /// the server and the history of the same entry.
        /// </summary>
        public DbServer AutoLoginServer {
			get {
				foreach (DbServer server in this.List) {
                    if (server.Users.AutoLogin != null) return server;
				}
				return null;
			}
		}

        public DbLoginHistory AutoLoginHistory {
            get
            {
                foreach (DbServer server in this.List) {
                    if (server.Users.AutoLogin != null) return server.Users.AutoLogin;
				}
				return null;
			}
		}        
	}

}
