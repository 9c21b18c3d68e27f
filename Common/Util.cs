/*
 * Static helpers that cover several jobs: 14-digit date strings (yyyyMMddHHmmss) written by
 * ConvertDate2String and read back by ParseExact under a shared ko-KR culture; duration text in
 * Korean units; numbers spelled in Hangul or Hanja digits; splitting text into pieces by encoded
 * byte count; character and type checks; and image to byte array conversion. FilesHelper looks for
 * a file by walking up from a folder. GetHanjaFromNum builds on GetHangulFromNum, which builds on
 * AddUnit, and SplitString relies on Is2ByteChar. Apart from the culture, the helpers keep no
 * state between calls.
 */
using System;
using System.Globalization;
using System.Security;
using System.Runtime.InteropServices;
using System.Data;
using System.IO;

namespace Common
{
	/// <summary>
	///  기능 : 서버접근의 중계자 역활
	/// </summary>
	public partial class Util
	{
		/// <summary>
		/// Win32 CloseHandle imported from Kernel32; it returns false when the handle cannot be
		/// closed.
		/// </summary>
		[DllImport("Kernel32", EntryPoint = "CloseHandle")]
		public static extern bool CloseHandle(IntPtr handle);

		/// <summary>
		/// 날짜형을 년월일시분초로 변환한다.
		/// </summary>
		/// <param name="dtm"></param>
		/// <returns></returns>
		public static string ConvertDate2String(System.DateTime dtm)
		{
			// Writes the fixed 14-digit form with a 24-hour clock, the same pattern the
			// one-argument ConvertString2DateTime reads back.
			return dtm.ToString("yyyyMMddHHmmss");
		}

		public static string ConvertDate2String(System.DateTime dtm, string format)
		{
			return dtm.ToString(format);
		}

		/// <summary>
		/// 날짜형태의 문자열을 주어진 형식으로 출력
		/// </summary>
		/// <param name="dtm"></param>
		/// <param name="out_format"></param>
		/// <returns></returns>
		public static string ConvertDateStringFormat(string dtm, string out_format)
		{
			// The input length picks the pattern: under 12 characters gives an empty string, 12 or
			// 13 use the minute pattern, and 14 or more use the second pattern.
			if (dtm == null || dtm.Length < 12) return string.Empty;
			else if (dtm.Length < 14) return ConvertDateStringFormat(dtm, "yyyyMMddHHmm", out_format);
			else return ConvertDateStringFormat(dtm, "yyyyMMddHHmmss", out_format);
		}

		/// <summary>
		/// 날짜형태의 문자열을 주어진 형식으로 출력
		/// </summary>
		/// <param name="dtm"></param>
		/// <param name="out_format"></param>
		/// <returns></returns>
		public static string ConvertDateStringFormat(string dtm, string input_format, string out_format)
		{
			// Input too short for the pattern returns an empty string instead of being parsed;
			// otherwise ParseExact must match the whole string, and a mismatch throws
			// FormatException rather than returning empty.
			if (dtm == null || dtm.Length < input_format.Length) return string.Empty;
			return System.DateTime.ParseExact(dtm, input_format, CultureInfo, System.Globalization.DateTimeStyles.None).ToString(out_format);
		}

		/// <summary>
		/// 문자열을 DateTime으로 변환하여 준다.
		/// </summary>
		/// <param name="dtm"></param>
		/// <returns></returns>
		public static DateTime ConvertString2DateTime(string dtm)
		{
			return ConvertString2DateTime(dtm, "yyyyMMddHHmmss");
		}

		public static DateTime ConvertString2DateTime(string dtm, string input_format)
		{
			// Parses with the fixed ko-KR culture rather than the thread's culture; unlike
			// ConvertDateStringFormat there is no length guard, so null or a mismatched string
			// throws.
			return System.DateTime.ParseExact(dtm, input_format, CultureInfo, System.Globalization.DateTimeStyles.None);
		}

		/// <summary>
		/// 주어진 초를 통해 몇시 몇분 몇초 형태로 나타내준다.
		/// </summary>
		/// <param name="sec"></param>
		/// <returns></returns>
		public static string ConvertSec2String(decimal tm)
		{
			string str_tm = "";
			// From one minute up, the value becomes a TimeSpan and only its nonzero parts are
			// written, each followed by a space; e.g. 3661 gives 1시 1분 1초 with a trailing space,
			// and 60 gives 1분.
			if (tm >= (60))
			{
				// Seconds times 1000 times 10000 gives ticks, at 10,000 ticks per millisecond;
				// this branch shows only whole seconds, so any fraction is not written.
				tm = tm * 1000 * 10000;
				TimeSpan ts = new TimeSpan(Convert.ToInt64(tm));

				if (ts.Days > 0) str_tm = string.Format("{0:N0}일 ", ts.Days);
				if (ts.Hours > 0) str_tm += string.Format("{0:N0}시 ", ts.Hours);
				if (ts.Minutes > 0) str_tm += string.Format("{0:N0}분 ", ts.Minutes);
				if (ts.Seconds > 0) str_tm += string.Format("{0:N0}초 ", ts.Seconds);
			}
			else if (tm == 0)
			{
				str_tm = "0초";
			}
			else
			{
				// Below a minute, a value with a fraction prints three decimals, e.g. 1.5 gives
				// 1.500초, and a whole value prints none; negative values also take this branch.
				int iSec = (int)tm;
				if ((tm - iSec) > 0)
				{
					str_tm = string.Format("{0:N3}초 ", tm);
				}
				else
				{
					str_tm = string.Format("{0:N0}초 ", tm);
				}
			}
			return str_tm;
		}

		/// <summary>
		/// 주어진 millisecond를 일자,시각 형태로 나타내준다.
		/// </summary>
		/// <param name="sec"></param>
		/// <returns></returns>
		public static string ConvertMSec2String(TimeSpan ts)
		{
			System.Text.StringBuilder strTime = new System.Text.StringBuilder();
			if (ts.Days > 0)
			{
				strTime.AppendFormat("{0:N0}일", ts.Days);
			}
			if (ts.Hours > 0)
			{
				strTime.AppendFormat("{0,2:N0}시간", ts.Hours);
			}
			if (ts.Minutes > 0)
			{
				strTime.AppendFormat("{0,2:N0}분", ts.Minutes);
			}
			// Seconds are always written, even when zero, with milliseconds padded to three
			// digits; each count is right-aligned to width 2, e.g. 1 hour 5 minutes 3.042 seconds
			// gives " 1시간 5분 3.042초".
			strTime.AppendFormat("{0,2:N0}.{1,03:000}초", ts.Seconds, ts.Milliseconds);
			return strTime.ToString();
		}

		public static string Sec2Date(object p)
		{
			return Sec2Date(p, string.Empty);
		}
		
		public static string Sec2Date(object p, string zero_string)
		{
			// DBNull yields an empty string and zero yields zero_string, which the one-argument
			// overload makes empty; other values must convert to a long or Convert.ToInt64 throws.
			if (p == System.DBNull.Value) return "";
			long lSec = Convert.ToInt64(p);
			if (lSec == 0) return zero_string;
			long lHour = 0;
			long lMin = 0;
			long lSecs = 0;
			System.Text.StringBuilder sTime = new System.Text.StringBuilder();

			// Whole minutes are split into hours only from 60 minutes up; e.g. 3725 seconds gives
			// 62 minutes, then 1 hour and 2 minutes with 5 seconds left, written 1시간2분5초 with no
			// spaces; zero parts are skipped, so 3600 gives 1시간.
			lMin = lSec / 60;
			if (!(lMin < 60))
			{
				lHour = lMin / 60;
				lMin %= 60;
			}
			lSecs = lSec % 60;
			if (lHour > 0)
			{
				sTime.AppendFormat("{0}시간", lHour);
			}
			if (lMin > 0)
			{
				sTime.AppendFormat("{0}분", lMin);
			}
			if (lSecs > 0)
			{
				sTime.AppendFormat("{0}초", lSecs);
			}
			return sTime.ToString();
		}

		public static bool CheckFrToTime(DevExpress.XtraEditors.DateEdit de_frdt, DevExpress.XtraEditors.TimeEdit te_frtm, DevExpress.XtraEditors.DateEdit de_todt, DevExpress.XtraEditors.TimeEdit te_totm, ref string err_message)
		{
			// The full date values are compared first; the time editors are compared only when
			// both dates fall on the same day, by hour, then minute, then second.
			if (!CheckFrToTime(de_frdt.DateTime, de_todt.DateTime, ref err_message)) return false;

			if (de_frdt.DateTime.Date == de_todt.DateTime.Date)
			{
				if (te_frtm.Time.Hour > te_totm.Time.Hour)
				{
					err_message = "시작시간이 종료시간보다 크거나 같습니다.";
					return false;
				}
				else if (te_frtm.Time.Hour == te_totm.Time.Hour)
				{
					if (te_frtm.Time.Minute > te_totm.Time.Minute)
					{
						err_message = "시작시간이 종료시간보다 크거나 같습니다.";
						return false;
					}
					else if (te_frtm.Time.Minute == te_totm.Time.Minute)
					{
						// Equal times fail as well, so a same-day range needs a start strictly
						// before its end; err_message is written only when false is returned.
						if (te_frtm.Time.Second >= te_totm.Time.Second)
						{
							err_message = "시작시간이 종료시간보다 크거나 같습니다.";
							return false;
						}
					}
				}
			}
			return true;
		}

		public static bool CheckFrToTime(System.DateTime sdt, System.DateTime edt, ref string err_message)
		{
			// Equal values pass here; only a start later than the end fails.
			if (sdt > edt)
			{
				err_message = "시작일이 종료일보다 큽니다.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// 이미지를 byte[]형으로 변환한다.
		/// </summary>
		/// <param name="imageIn"></param>
		/// <returns></returns>
		public static Byte[] ConvertImageToByteArray(System.Drawing.Image imageIn)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// Always encodes as PNG, whatever format the image was loaded from.
				imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// byte[]형을 이미지로 변환한다.
		/// </summary>
		/// <param name="byteArrayIn"></param>
		/// <returns></returns>
		public static System.Drawing.Image ConvertByteArrayToImage(byte[] byteArrayIn)
		{
			if (byteArrayIn == null)
				return null;

			// The stream stays open, as the image reads from it for as long as it lives.
			MemoryStream ms = new MemoryStream(byteArrayIn);
			System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
			return returnImage;
		}

		public static void GetFileInfo(string fpath, out string path, out string file)
		{
			// 이미지파일경로에서 경로와 파일명을 분리한다.
			int spliter
				= fpath.LastIndexOf('\\');

			if (spliter != -1)
			{
				// The length arithmetic reduces to the text before the last backslash, e.g.
				// C:\a\b.png gives path C:\a and file b.png, neither keeping the separator.
				path = fpath.Substring(0, fpath.Length - (fpath.Length - spliter));
				file = fpath.Substring(spliter + 1);
			}
			else
			{
				// Without a backslash, both outputs get the whole input.
				path = fpath;
				file = fpath;
			}
		}

		/// <summary>
		/// Color의 image를 반환한다.
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="color"></param>
		/// <returns></returns>
		public static System.Drawing.Image GetColorImage(int width, int height, System.Drawing.Color color)
		{
			System.Drawing.Rectangle r = new System.Drawing.Rectangle(0, 0, width, height);
			// The returned bitmap belongs to the caller; a width or height below 1 makes the
			// Bitmap constructor throw before the try, while drawing errors inside it are ignored
			// and the bitmap is returned as it stands.
			System.Drawing.Image clrImage = new System.Drawing.Bitmap(width, height);
			try
			{
				System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(clrImage);
				using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color))
				{
					g.FillRectangle(brush, r);
				}
				g.Dispose();
			}
			catch { }
			return clrImage;
		}

		/// <summary>
		/// 숫자를 받아서 한글로 변환시켜준다.(만단위로 넘지않는 숫자만 변환)
		/// </summary>
		/// <param name="Number"></param>
		/// <returns></returns>
		public static string GetHangulFromNum(long Number)
		{
			if (Number == 0)
			{
				return "영";
			}
			else if (Number < 0)
			{
				return "";
			}

			// Padding to 16 places lines the digits up with the four groups read below; a positive
			// number longer than 16 digits has only its last 16 read into the groups.
			string strNumber = Number.ToString().PadLeft(16, ' ');
			System.Text.StringBuilder strHangul = new System.Text.StringBuilder();
			for (int i = 0; i < strNumber.Length; i++)
			{
				switch (strNumber[i])
				{
					// Zeros become spaces, the same as padding, so AddUnit writes no digit or unit
					// word for them.
					case '0':
						strHangul.Append(" ");
						break;
					case '1':
						strHangul.Append("일");
						break;
					case '2':
						strHangul.Append("이");
						break;
					case '3':
						strHangul.Append("삼");
						break;
					case '4':
						strHangul.Append("사");
						break;
					case '5':
						strHangul.Append("오");
						break;
					case '6':
						strHangul.Append("육");
						break;
					case '7':
						strHangul.Append("칠");
						break;
					case '8':
						strHangul.Append("팔");
						break;
					case '9':
						strHangul.Append("구");
						break;
					default:
						strHangul.Append(" ");
						break;
				}
			}

			string strJo = "";
			string strOek = "";
			string strMan = "";
			string strUnit = "";

			// Each four-character slice from the right is one group of 천, 백, 십 and units; a group
			// that is all spaces comes back empty and gets no 만, 억 or 조 suffix.
			strJo = AddUnit(strHangul.ToString(strHangul.Length - 16, 4));
			strOek = AddUnit(strHangul.ToString(strHangul.Length - 12, 4));
			strMan = AddUnit(strHangul.ToString(strHangul.Length - 8, 4));
			strUnit = AddUnit(strHangul.ToString(strHangul.Length - 4, 4));

			if (strMan != "")
			{
				strMan += "만";
			}
			if (strOek != "")
			{
				strOek += "억";
			}
			if (strJo != "")
			{
				strJo += "조";
			}

			// E.g. 12345 gives 일만이천삼백사십오 and 10 gives 일십, since a 1 is spelled out before each
			// unit.
			return strJo + strOek + strMan + strUnit;
		}

		/// <summary>
		/// 숫자를 받아서 한글로 변환시켜준다.(만단위로 넘지않는 숫자만 변환)
		/// </summary>
		/// <param name="Number"></param>
		/// <returns></returns>
		public static string GetHanjaFromNum(long Number)
		{
			// Maps each Hangul character from GetHangulFromNum to its Hanja form and drops any
			// character not in the table; zero's 영 is not in the table, so 0 and negative numbers
			// both give an empty string.
			string str = GetHangulFromNum(Number);
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			for (int i = 0; i < str.Length; i++)
			{
				switch (str[i])
				{
					case '일':
						sb.Append('壹');//'一'
						break;
					case '이':
						sb.Append('貳');//'二'
						break;
					case '삼':
						sb.Append('參');//'三'
						break;
					case '사':
						sb.Append('四');//'四'
						break;
					case '오':
						sb.Append('五');//'五'
						break;
					case '육':
						sb.Append('六');//'六'
						break;
					case '칠':
						sb.Append('七');//'七'
						break;
					case '팔':
						sb.Append('八');//'八'
						break;
					case '구':
						sb.Append('九');//'九'
						break;
					case '십':
						sb.Append('拾');//'十'
						break;
					case '백':
						sb.Append('百');
						break;
					case '천':
						sb.Append('千');//'千'
						break;
					case '만':
						sb.Append('萬');//'万'
						break;
					case '억':
						sb.Append('億');//'億'
						break;
					case '조':
						sb.Append('兆');//'兆'
						break;
					default:
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// 천단위에서 일단위까지 숫자값을 한글로 변환한다.
		/// </summary>
		/// <param name="Unit"></param>
		/// <returns></returns>
		private static string AddUnit(string Unit)
		{
			string strIll = "";
			string strSip = "";
			string strBaek = "";
			string strCheon = "";

			// Reads four characters, thousands first, where a space means no digit; each digit
			// present is followed by its unit word, e.g. the slice 이, space, 오, space gives 이천오십.
			if (Unit[0] != ' ')
			{
				strCheon = Unit[0] + "천";
			}
			if (Unit[1] != ' ')
			{
				strBaek = Unit[1] + "백";
			}
			if (Unit[2] != ' ')
			{
				strSip = Unit[2] + "십";
			}
			if (Unit[3] != ' ')
			{
				strIll = Unit[3].ToString();
			}

			return strCheon + strBaek + strSip + strIll;
		}

		/// <summary>
		/// 문자열에 주어진 특정문자가 두바이트에 해당하는 문자인지 판별한다.
		/// </summary>
		/// <param name="inchar"></param>
		/// <returns></returns>
		public static bool Is2ByteChar(char inchar)
		{
			// Returns true only for the codes 176 through 200 and 164; SplitString passes single
			// encoded bytes converted to char, so the test is on byte values, not on Unicode
			// characters.
			if (inchar >= (char)176 && inchar <= (char)200)
				return true;
			else if (inchar == (char)164)
				return true;
			return false;
		}

		/// <summary>
		/// 주어진 문자열을 바이트수에 맞추어 리스트형으로 리턴한다.
		/// </summary>
		/// <param name="instr"></param>
		/// <param name="len"></param>
		/// <returns></returns>
		public static System.Collections.ArrayList SplitString(string instr, int len)
		{
			// Null, empty text or a non-positive length gives null rather than an empty list.
			if (instr == null || instr == string.Empty || len <= 0) return null;
			Byte[] get_string = System.Text.Encoding.Default.GetBytes(instr);
			System.Collections.ArrayList strlist = new System.Collections.ArrayList();
			int add_adjust = 0;
			int split_point = 0;
			int start = 0;
			int count = 0;
			do
			{
				// Each piece starts len bytes after the previous start, minus one byte per earlier
				// carry; e.g. with len 4 and a carry in the first piece, the second starts at byte
				// 3 instead of 4. The last piece takes whatever bytes remain.
				split_point = (start * len) - add_adjust;
				count = len;
				if ((split_point + len) > get_string.Length)
				{
					count = get_string.Length - split_point;
				}
				// When a full piece ends on a byte that the test treats as part of a two-byte
				// character, that byte is carried to the next piece so the character is not cut.
				// A piece of one byte has nothing to carry and is cut there.
				if (len == count && len > 1)
				{
					char chk_multichar = System.Convert.ToChar(get_string[split_point + count - 1]);
					if (Util.Is2ByteChar(chk_multichar))
					{
						--count;
						++add_adjust;
					}
				}
				strlist.Add(System.Text.Encoding.Default.GetString(get_string, split_point, count));
				++start;
			}
			while ((split_point + count) < get_string.Length);
			return strlist;
		}

		/// <summary>
		/// 영문소문자인지 확인
		/// </summary>
		/// <param name="cmpchr"></param>
		/// <returns></returns>
		public static bool IsLowerAlpabetChar(char cmpchr)
		{
			// Checks only the ASCII range a to z, so accented or full-width letters give false.
			return (cmpchr >= 97 && cmpchr <= 122);
		}

		/// <summary>
		/// 영문대문자인지 확인
		/// </summary>
		/// <param name="cmpchr"></param>
		/// <returns></returns>
		public static bool IsUpperAlpabetChar(char cmpchr)
		{
			return (cmpchr >= 65 && cmpchr <= 90);
		}

		/// <summary>
		/// 숫자인지 확인
		/// </summary>
		/// <param name="cmpchr"></param>
		/// <returns></returns>
		public static bool IsNumberAlpabet(char cmpchr)
		{
			// Only ASCII 0 to 9 count; other Unicode digits give false.
			return (cmpchr >= 48 && cmpchr <= 57);
		}


		/// <summary>
		/// 숫자형인지를 판단한다.
		/// VB의 Isnumeric을 .NET 용으로 정의해 놓음.
		/// </summary>
		/// <param name="inParam"></param>
		/// <returns></returns>
		public static bool IsNumeric(object Expression)
		{
			// Null and DateTime are never numeric, while the listed primitive types, Boolean
			// included, are accepted without parsing; Byte and the unsigned types are not listed
			// and go through parsing of their text.
			if (Expression == null || Expression is DateTime)
				return false;

			if (Expression is Int16 || Expression is Int32 || Expression is Int64 || Expression is Decimal || Expression is Single || Expression is Double || Expression is Boolean)
				return true;

			try
			{
				// Anything else counts as numeric when Double.Parse accepts its text under the
				// current culture; any exception from parsing means false.
				if (Expression is string)
					Double.Parse(Expression as string);
				else
					Double.Parse(Expression.ToString());

				return true;
			}
			catch { } // just dismiss errors but return false
			return false;
		}

		public static bool IsNumericType(Type type)
		{
			// Classifies by TypeCode, so an enum type counts as numeric through its underlying
			// integer type, and a null type gives TypeCode.Empty and false.
			TypeCode typeCode = Type.GetTypeCode(type);
			switch (typeCode)
			{
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return true;
				// Nullable<T> reports Object, so it is unwrapped and its underlying type checked,
				// e.g. int? is numeric; any other Object type is not.
				case TypeCode.Object:
					if (type.IsGenericType &&
						  type.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						return IsNumericType(Nullable.GetUnderlyingType(type));
					}
					return false;
			}
			return false;
		}

		public static bool IsDateTime(Type type)
		{
			// Only DateTime itself counts; a nullable DateTime reports Object and gives false,
			// unlike in IsNumericType.
			TypeCode typeCode = Type.GetTypeCode(type);
			switch (typeCode)
			{
				case TypeCode.DateTime:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Shared by every ParseExact call in this class, so parsing does not depend on the
		/// thread's culture; as a static field initializer it is set before any static method runs.
		/// </summary>
		private static CultureInfo CultureInfo = new CultureInfo("ko-KR");
	}

	public class FilesHelper
	{
		public static string FindingFileName(string path, string name)
		{
			return FindingFileName(path, name, true);
		}
		public static string FindingFileName(string path, string name, bool showMessage)
		{
			// Tries path\name, then path\..\name and so on, eleven tries in all reaching ten
			// levels higher, and returns the first path that exists with the relative segments
			// left in.
			string deepString = "\\";
			for (int i = 0; i <= 10; i++)
			{
				if (File.Exists(path + deepString + name))
					return path + deepString + name;
				deepString += "..\\";
			}
			// Failing that, the whole search repeats once from the process's current directory;
			// when path already is that directory, the search ends here, which stops the
			// recursion.
			string localDir = Environment.CurrentDirectory;
			if (localDir != path)
				return (FindingFileName(localDir, name, showMessage));

			// Reports failure with a message box only when showMessage is true, and in both cases
			// returns an empty string, never null.
			if (showMessage) System.Windows.Forms.MessageBox.Show("File " + name + " is not found", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

			return "";
		}
	}
}
