/*
 * LogonUser keeps one User instance and a server type in static fields shared by the whole
 * process. User is a [Serializable] set of settable properties whose FileName is always Logon.
 */
using System;


namespace Common
{
	#region User referesh
	public static class LogonUser
	{
		public static Define.DbServerType ServerDbType;
		/// <summary>
		/// Created together with the class, so reads get an empty User rather than null until code
		/// replaces it.
		/// </summary>
		public static User User = new User();
	}
	
	/// <summary>
	/// User정보 Class
	/// </summary>
	[Serializable]
	public class User
	{
		public string Id { set; get; }
		public Byte[] Psssword { set; get; }
		public string Name { set; get; }
		public string MobilePhone { set; get; }
		public string Telephone1 { set; get; }
		public string Telephone2 { set; get; }
		public string Telephone3 { set; get; }
		public string LastLoginDtm { set; get; }
        public string LastLoginIp { set; get; }
        public string IpAddress { set; get; }
		public string OrgId { set; get; }
		public string OrgNm { set; get; }
		// 로그인시 선택한 시나리오 ID
		public long ScenarioId { set; get; }
		// 비정상로그인여부
		public bool AbnormalLogin { set; get; }
		// Case 자동승인여부
		public bool AutoAprv { set; get; }
		// 새 메시지 수
		public int NewMessageCount { set; get; }
		// Master Logon User
		public bool MasterLogon { set; get; }

		public string FileName
		{
			get
			{
				return "Logon";
			}
		}
	}

	#endregion
}
