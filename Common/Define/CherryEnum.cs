using System;

namespace Common.Define
{
    /// <summary>
    /// 어떤 프로그램으로 시작하느냐에 대한 정보
    /// CherryPlus : 치커리 프로그램으로 시작하는 경우
    /// Cherry : 치커리 M/B용 프로그램으로 시작
    /// Public : 공용으로 시작
    /// </summary>
    public enum ProgramStartMode 
    {
        CherryPlus,
        Cherry,
        Public
    }

    /// <summary>
    /// Settings for one database connection entry.
    /// </summary>
    public struct DBConnectionInfo
    {
        public DbServerType dbtype;
        public string group;
        public string caption;
        public ConnectionType connection_type;
        //Mysql일때는 DatabaseName
        public string service;
        public string server;
        /// <summary>
        /// Int16 tops out at 32767, so higher port numbers cannot be stored.
        /// </summary>
        public System.Int16 port;
        public ConnectionProtocol protocol;
    }

    /// <summary>
    /// DB 연결 underlaying 프로그램의 종류
    /// </summary>
    public enum DbServerType
    {
        Oracle,
        MySQL,
        SQLServer,
        Tibero,
        Unknow,
        MSAccess,
        OLEDB
    }

    /// <summary>
    /// 서버의 종류
    /// </summary>
    public enum ServerType
    {
        Application,
        DataBase,
        CherryServer,
        Other
    }

    public enum ConnectionType
    {
        Direct,
        TNS,
        Unused_Oracle_Client,
        GENERIC
    }

    /// <summary>
    /// Privilege mode used when logging in: a normal account, SYSDBA or SYSOPER.
    /// </summary>
    public enum DBUserConnectionType
    { 
        Normal,
        SYSDBA,
        SYSOPER
    }

    public enum ConnectionProtocol
    {
        TCP,
        UDP
    }

}
