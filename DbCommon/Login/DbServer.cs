/*
 * Describes one database server entry: how to reach it (a TNS name, or server, port and protocol),
 * its captions, and the login history of its users. Every constructor takes the next value of a
 * counter shared by all instances as the server's ServerId. The users kept in Users are looked up
 * by that ServerId together with a user id.
 */
using System.Data;
using System;
using System.Drawing;


using Common;
using Common.Define;



namespace DbCommon.Login
{    
    [Serializable()]
    public class DbServer
    {
        /// <summary>
        /// Shared by all DbServer instances and, being static, not part of the serialized state.
        /// Each constructor adds one before using it, so starting from 0 the first three servers
        /// get ServerId "1", "2" and "3".
        /// </summary>
        private  static short id_key;


        /// <summary>
        /// Builds the TNS form only, so ConnectionProtocol, ServerName and Port keep their
        /// defaults.
        /// </summary>
        public DbServer(DbServerType dbtype, string group, string caption, string service) {
            ConnectionType = ConnectionType.TNS;
            DbType         = dbtype;
            GroupCaption   = group; 
            ServerCaption  = caption;
            ServiceName    = service;            
            // The cast to short wraps in an unchecked context, so after 32767 the next id is
            // "-32768".
            ServerId = string.Format("{0}", (id_key=(short)(id_key + 1)));  // id_key가 static으로 서버를 저장하면 id를 계속 증가시킴
            Users = new Login.DbLoginHistoryCollection();                   //DbServer가 배열로 만들어지기 때문에 static으로 만들어 계속 증가 시켜 
                                                                            //서버 key 값을 부여한다.

        }

        public DbServer(DbServerType dbtype, string group, string caption, ConnectionType connection_type, string service, string server, short port, ConnectionProtocol protocol) {
            ConnectionType = connection_type;
            ConnectionProtocol = protocol;
            DbType = dbtype;
            GroupCaption = group;
            ServerCaption = caption;
            ServiceName = service;            
            ServerName = server;
            Port = port;
            ServerId = string.Format("{0}", (id_key = (short)(id_key + 1)));  
            Users = new Login.DbLoginHistoryCollection();
        }

        /// <summary>
        /// Copies every connection field from the DBConnectionInfo; only ServerId and Users are
        /// created fresh here.
        /// </summary>
        public DbServer(DBConnectionInfo dci) {
            ConnectionType  = dci.connection_type;
            ConnectionProtocol = dci.protocol;
            DbType = dci.dbtype;
            GroupCaption = dci.group;
            ServerCaption = dci.caption;
            ServiceName = dci.service;
            ServerName = dci.server;
            Port = dci.port;
            ServerId = string.Format("{0}", (id_key = (short)(id_key + 1)));  
            Users = new Login.DbLoginHistoryCollection();
        }



        /// <summary>
        /// 사용자추가후 LoginHistory저장
        /// </summary>
        public DbLoginHistory AddUser(string db_user_id, string password, DBUserConnectionType dba, Color color) {
            // A second history for the same user id on this server is rejected rather than
            // replacing the first one.
            if (this.Users[this.ServerId, db_user_id] != null) {
                throw new System.ArgumentException("이미 등록된 사용자입니다.");
            }
            
            // The password is stored compressed and encrypted for the current user, not as given.
            return this.Users.Add(this.ServerId, db_user_id, Compression.Protect(password), dba, color);
        }


        /// <summary>
        /// Does nothing when the user id has no history on this server.
        /// </summary>
        public void DeleteUser(string  db_user_id) {
            DbLoginHistory login_history = this.Users[this.ServerId, db_user_id];
            if (login_history != null) this.Users.Remove(login_history);
        }

        /// <summary>
        /// Changes the shared counter, not this server's ServerId. With a key of 10, the next
        /// server built gets "11".
        /// </summary>
        public void SetServerKey(short key) {
            id_key = key;
        }
        
        public string ServerId { 	
            get; 
            private set; 
        }

        //TNS 명칭 방식 또는 TCP 방식
        public ConnectionType ConnectionType { 	
            get; 
            set; 
        }
        //TCP일 경우 TCP 또는 TCPS 방식
        public ConnectionProtocol ConnectionProtocol { 	
            get; 
            set; 
        }
        
        public DbServerType DbType { 	
            get; 
            set; 
        }
        
        public string GroupCaption { 	
            get; 
            set; 
        }
        
        public string ServerCaption { 	
            get; 
            set; 
        }
        
        public string ServerName { 	
            get; 
            set; 
        }
        
        public string ServiceName { 	
            get; 
            set; 
        }
        
        public short Port { 	
            get; 
            set; 
        }

        public int ConnectionTimeOut {
            get;
            set;
        } = 30;

        public DbLoginHistoryCollection Users { 	
            get; 
            set; 
        }

        public bool Default { 
            get; 
            set; 
        } = false;

        /// <summary>
        /// String.Format turns a null ServerCaption into an empty string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", this.ServerCaption);
        }
    }

}
