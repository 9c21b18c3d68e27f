using System;
using System.Linq;
using Common;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// Common: the compression the history files use and the mask formatter of masked grid columns.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void CompressionRoundTripsTextAndKeepsNullApart()
        {
            string text = "SELECT * FROM EMP WHERE DEPTNO = :DEPTNO\r\n";
            byte[] packed = Compression.Compress(text);
            Assert.NotEqual(text.Length, packed.Length);
            Assert.Equal(text, Compression.Decompress(packed));
            Assert.Equal(string.Empty, Compression.Decompress(Compression.Compress(null)));
            Assert.Null(Compression.Decompress(null));
        }

        [Fact]
        public void ScureFormatterMasksByItsFormat()
        {
            CherryScureFormatter f = new CherryScureFormatter();
            Assert.Same(f, f.GetFormat(typeof(ICustomFormatter)));
            Assert.Null(f.GetFormat(typeof(string)));
            Assert.Equal("12****", string.Format(f, "{0:__**-_}", "123456"));
            Assert.Equal("12******", string.Format(f, "{0:__*-}", "12345678"));
        }

        [Fact]
        public void DateStringsConvertByTheirLengthAndBack()
        {
            DateTime t = new DateTime(2021, 3, 5, 14, 7, 9);
            Assert.Equal("20210305140709", Util.ConvertDate2String(t));
            Assert.Equal(t, Util.ConvertString2DateTime("20210305140709"));
            Assert.Equal("2021-03-05 14:07", Util.ConvertDateStringFormat("202103051407", "yyyy-MM-dd HH:mm"));
            Assert.Equal("14:07:09", Util.ConvertDateStringFormat("20210305140709", "HH:mm:ss"));
            Assert.Equal(string.Empty, Util.ConvertDateStringFormat("2021030514", "HH:mm"));
        }

        [Fact]
        public void SecondsReadAsHoursMinutesAndSeconds()
        {
            Assert.Equal("1시간2분5초", Util.Sec2Date(3725));
            Assert.Equal("-", Util.Sec2Date(0, "-"));
            Assert.Equal(string.Empty, Util.Sec2Date(DBNull.Value));
            Assert.Equal("1시 1분 ", Util.ConvertSec2String(3660m));
            Assert.Equal("0초", Util.ConvertSec2String(0m));
            Assert.Equal(string.Format("{0:N3}초 ", 1.5m), Util.ConvertSec2String(1.5m));
        }

        [Fact]
        public void TypeChecksAndPathSplitting()
        {
            Assert.True(Util.IsNumeric("12.5"));
            Assert.False(Util.IsNumeric("12a"));
            Assert.False(Util.IsNumeric(DateTime.Now));
            Assert.True(Util.IsNumericType(typeof(decimal)));
            Assert.False(Util.IsNumericType(typeof(string)));
            Assert.True(Util.IsDateTime(typeof(DateTime)));
            string path, file;
            Util.GetFileInfo(@"C:\sql\a.sql", out path, out file);
            Assert.Equal(@"C:\sql", path);
            Assert.Equal("a.sql", file);
            string err = null;
            Assert.False(Util.CheckFrToTime(DateTime.Today, DateTime.Today.AddDays(-1), ref err));
            Assert.NotNull(err);
            Assert.Equal(new[] { "abcd", "efgh", "ij" }, Util.SplitString("abcdefghij", 4).Cast<string>());
            // Pieces of one byte end, though a byte of the Korean text is in the two-byte range.
            var split = System.Threading.Tasks.Task.Run(() => Util.SplitString("가", 1));
            Assert.True(split.Wait(2000));
            Assert.Equal(System.Text.Encoding.Default.GetByteCount("가"), split.Result.Count);
        }
    }
}
