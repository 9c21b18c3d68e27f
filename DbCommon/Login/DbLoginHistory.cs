using System;
using System.Collections;
using System.Drawing;

using Common.Define;

namespace DbCommon.Login
{
    /// <summary>
    /// A saved user of a server: the password as Common.Compression stores it, the privilege, the
    /// window colour and the last login.
    /// </summary>
    [Serializable()]
    public class DbLoginHistory
    {
        public DbLoginHistory(string server_id, string db_user_id, byte[] password, DBUserConnectionType dba, Color color)
        {
            this.ServerId = server_id;
            this.DbUserId = db_user_id;
            this.Password = password;
            this.Dba = dba;
            this.Color = color;
        }

        public string ServerId { get; private set; }
        public string DbUserId { get; set; }
        public byte[] Password { get; set; }
        public DBUserConnectionType Dba { get; set; }
        public Color Color { get; set; }
        public DateTime LastLoginDate { get; set; }
        public bool Default { get; set; } = false;
        public bool AutoLogin { get; set; } = false;

        public override string ToString()
        {
            return this.DbUserId;
        }
    }

    /// <summary>
    /// The saved users of a server, one per server id and user id.
    /// </summary>
    [Serializable()]
    public class DbLoginHistoryCollection : CollectionBase
    {
        public DbLoginHistory this[int index]
        {
            get { return List[index] as DbLoginHistory; }
        }

        /// <summary>
        /// Null when the user is not saved for the server.
        /// </summary>
        public DbLoginHistory this[string server_id, string db_user_id]
        {
            get
            {
                foreach (DbLoginHistory history in List)
                {
                    if (history.ServerId == server_id && history.DbUserId == db_user_id) return history;
                }
                return null;
            }
        }

        public virtual DbLoginHistory Add(string server_id, string db_user_id, byte[] password, DBUserConnectionType dba, Color color)
        {
            DbLoginHistory history = new DbLoginHistory(server_id, db_user_id, password, dba, color);
            List.Add(history);
            return history;
        }

        public virtual void Remove(DbLoginHistory history)
        {
            List.Remove(history);
        }

        public void ClearDefault()
        {
            foreach (DbLoginHistory history in List) history.Default = false;
        }

        public void ClearAutoLogin()
        {
            foreach (DbLoginHistory history in List) history.AutoLogin = false;
        }

        /// <summary>
        /// The first user flagged as default, or null.
        /// </summary>
        public DbLoginHistory DefaultLogin
        {
            get
            {
                foreach (DbLoginHistory history in List)
                {
                    if (history.Default) return history;
                }
                return null;
            }
        }

        /// <summary>
        /// The first user flagged for auto-login, or null.
        /// </summary>
        public DbLoginHistory AutoLogin
        {
            get
            {
                foreach (DbLoginHistory history in List)
                {
                    if (history.AutoLogin) return history;
                }
                return null;
            }
        }
    }
}
