using I4EditLib.Setup;

namespace Common.Setup
{
	public static class File
	{
		# region File
		/// <summary>
		/// 서버채널
		/// </summary>
		public static string IPCChannelName { get { return "ChannelWELVIVIKClient"; } }
		/// <summary>
		/// 서버접속 이름 파일
		/// </summary>
		public static string DBServerFileName { get { return "ServerInfo"; } }
		
		/// <summary>
		/// 쿼리실행이력파일명
		/// </summary>
		public static string CherrySQLHistoryFileShortName { get { return "SQLHistory.xml"; } }
		/// <summary>
		/// Grid Find 이력 파일명
		/// </summary>
		public static string FindGridHistoryFileShortName { get { return "CherryGridFindHostory"; } }
		/// <summary>
		/// Grid Replace 이력 파일명
		/// </summary>
		public static string ReplaceGridHistoryFileShortName { get { return "CherryGridReplaceHostory"; } }
		/// <summary>
		/// Tree Find 이력 파일명
		/// </summary>
		public static string FindTreeHistoryFileShortName { get { return "CherryTreeFindHostory"; } }
		/// <summary>
		/// Tree Replace 이력 파일명
		/// </summary>
		public static string ReplaceTreeHistoryFileShortName { get { return "CherryTreeReplaceHostory"; } }

		/// <summary>
		/// 쿼리실행이력파일 full
		/// </summary>
		public static string CherrySQLHistoryFileName { get { return string.Format("{0}{1}", I4EditLib.Setup.Folder.EditorHistoryFolder, CherrySQLHistoryFileShortName); } }
		/// <summary>
		/// Grid Find 이력 파일명 full
		/// </summary>
		public static string FindGridHistoryFileName { get { return string.Format("{0}{1}", I4EditLib.Setup.Folder.EditorSetFolder, FindGridHistoryFileShortName); } }
		/// <summary>
		/// Grid Replace 이력 파일명 full
		/// </summary>
		public static string ReplaceGridHistoryFileName { get { return string.Format("{0}{1}", I4EditLib.Setup.Folder.EditorSetFolder, ReplaceGridHistoryFileShortName); } }
		/// <summary>
		/// Tree Find 이력 파일명
		/// </summary>
		public static string FindTreeHistoryFileName { get { return string.Format("{0}{1}", I4EditLib.Setup.Folder.EditorSetFolder, FindTreeHistoryFileShortName); } }
		/// <summary>
		/// Tree Replace 이력 파일명
		/// </summary>
		public static string ReplaceTreeHistoryFileName { get { return string.Format("{0}{1}", I4EditLib.Setup.Folder.EditorSetFolder, ReplaceTreeHistoryFileShortName); } }
		#endregion
	}
	/// <summary>
	/// 각종 ecm에서 사용되는 경로 모음 Class.
	/// </summary>
	public static class Folder
	{
		#region 경로

		/// <summary>
		/// User Set 폴더
		/// </summary>
		public static string UserSetFolder
		{
			get
			{
				// Each user's settings go in a subfolder named after the logged-in Id; the folder
				// is created on first read, so this getter writes to disk.
				string dir = string.Format("{0}{1}\\", I4EditLib.Setup.Folder.EditorSetFolder, LogonUser.User.Id);
				if (!System.IO.Directory.Exists(dir))
					System.IO.Directory.CreateDirectory(dir);

				return dir;
			}
		}

		/// <summary>
		/// 센트리 Schema 폴더
		/// </summary>
		public static string CherrySchemaFolder
        {
			get
			{
				// Every folder getter here creates its folder if it is missing, and each path ends
				// with a backslash so file names can be appended directly.
				string dir = string.Format(@"{0}Schema\", I4EditLib.Setup.Folder.EditorBaseFolder);
				
				if (!System.IO.Directory.Exists(dir))
					System.IO.Directory.CreateDirectory(dir);

				return dir;
			}
		}

		/// <summary>
		/// 센트리 연관SQLFolder 폴더
		/// </summary>
		public static string CherryRelationSQLFolder
		{
			get
			{
				string dir = string.Format(@"{0}RelationSQL\", I4EditLib.Setup.Folder.EditorBaseFolder);

				if (!System.IO.Directory.Exists(dir))
					System.IO.Directory.CreateDirectory(dir);

				return dir;
			}
		}

		/// <summary>
		/// 센트리 코드 찾기 설정 폴더
		/// </summary>
		public static string CherryCodeSQLFolder
		{
			get
			{
				string dir = string.Format(@"{0}CodeSQL\", I4EditLib.Setup.Folder.EditorBaseFolder);

				if (!System.IO.Directory.Exists(dir))
					System.IO.Directory.CreateDirectory(dir);

				return dir;
			}
		}


		#endregion 경로

		/// <summary>
		/// 서버채널
		/// </summary>
		public static readonly string IPCChannelName = "ChannelWELVIVIKClient";
	}


}
