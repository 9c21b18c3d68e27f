namespace Common
{
	public partial class Util
	{
		/// <summary>
		/// Splits a server (FTP) path at its last slash, as GetFileInfo does a local path at its last
		/// backslash: "/home/u/a.sql" gives "/home/u" and "a.sql". With no slash, path and file both
		/// get the whole input.
		/// </summary>
		public static void GetServerFileInfo(string fpath, out string path, out string file)
		{
			int spliter = fpath.LastIndexOf('/');

			if (spliter != -1)
			{
				path = fpath.Substring(0, spliter);
				file = fpath.Substring(spliter + 1);
			}
			else
			{
				path = fpath;
				file = fpath;
			}
		}
	}
}
