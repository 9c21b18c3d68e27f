using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;


namespace Common
{
	/// <summary>
	/// Summary description for Compression.
	/// </summary>
	public static class Compression
	{
	
		/// <summary>
		/// 압축해제
		/// </summary>
		/// <param name="buffer"></param>
		/// <returns></returns>
		public static string Decompress(Byte[] buffer)
		{
			// A null buffer gives null rather than an empty string, so callers can tell "no data"
			// apart from compressed empty text.
			if( buffer == null ) return null;

			Byte[] buffers = new byte[ buffer.Length + 100];
				
			int iDecompressCount = 0;
			using(MemoryStream ms = new MemoryStream(buffer, 0, buffer.Length))
			using(MemoryStream output = new MemoryStream())
			{
				using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
				{
					while(true)
					{
						int iCount = zip.Read(buffers, 0, buffers.Length);
						if (iCount == 0) {
							break;
						}
						output.Write(buffers, 0, iCount);
						iDecompressCount += iCount;
					}
					zip.Close();
				}
				// Bytes are read back with the machine's default ANSI code page, so data
				// compressed on a machine with another code page may decode wrongly; trailing NUL
				// characters are trimmed.
				return Encoding.Default.GetString(output.ToArray()).Trim('\0');
			}
		}

		/// <summary>
		/// 압축
		/// </summary>
		/// <param name="inStr"></param>
		/// <returns></returns>
		public static byte[] Compress(string inStr)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				// A null input is compressed as an empty string, so the result is never null.
				if (inStr == null)
					inStr = string.Empty;
				byte[] buff = Encoding.Default.GetBytes(inStr);

				// The stream is left open (true) so that ms can still be read with ToArray after
				// the GZip stream is closed.
				using (GZipStream zipFile = new GZipStream(ms, CompressionMode.Compress, true))
				{
					zipFile.Write(buff, 0, buff.Length);

					// Closing the GZip stream flushes its final block and footer; reading ms
					// before this would give truncated data.
					zipFile.Close();
					return ms.ToArray();
				}
			}
		}

		/// <summary>
		/// 암호화: 압축한 뒤 현재 사용자 계정으로만 풀 수 있게 암호화한다 (저장되는 비밀번호).
		/// </summary>
		public static byte[] Protect(string inStr)
		{
			return ProtectedData.Protect(Compress(inStr), null, DataProtectionScope.CurrentUser);
		}

		/// <summary>
		/// 복호화: Protect의 역. Protect 이전에 압축만 해서 저장된 값도 그대로 읽는다.
		/// </summary>
		public static string Unprotect(byte[] buffer)
		{
			if( buffer == null ) return null;
			try
			{
				return Decompress(ProtectedData.Unprotect(buffer, null, DataProtectionScope.CurrentUser));
			}
			catch (CryptographicException)
			{
				return Decompress(buffer);
			}
		}
	}
}
