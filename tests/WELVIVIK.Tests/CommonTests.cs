using System;
using Common;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// 002_Common: the compression the history files use and the mask formatter of masked grid columns.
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
        }
    }
}
