/*
 * Checks Mid, an eight-byte value that can be shown as Base64 text, as bytes and as an Int64.
 * Construction copies the array, and equality holds across these forms. Any other length is
 * refused, and XML serialisation writes the bytes as one big-endian integer.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ALSAZO.Eksp.Common.Code;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class MidTests
    {
        private static readonly byte[] Bytes = { 1, 2, 3, 4, 5, 6, 7, 8 };

        [Fact]
        public void TextBytesAndInt64DescribeOneMid()
        {
            var source = (byte[])Bytes.Clone();
            var mid = new Mid(source);
            // Changing the source after construction must not reach the Mid; ToByteArray still
            // returning the original bytes proves the copy.
            source[0] = 9;

            Assert.Equal("AQIDBAUGBwg=", mid.ToString());
            Assert.Equal(Bytes, mid.ToByteArray());
            Assert.True(mid == new Mid("AQIDBAUGBwg="));
            Assert.True(mid != new Mid("CAcGBQQDAgE="));
            Assert.True(mid.Equals(BitConverter.ToInt64(Bytes, 0)));
            Assert.Equal("AQIDBAUGBwg=", Convert.ChangeType(mid, typeof(string)));
        }

        [Fact]
        public void OnlyEightBytesMakeAMid()
        {
            Assert.Throws<ArgumentException>(() => new Mid(new byte[7]));
            Assert.Throws<ArgumentException>(() => new Mid("AQIDBAUGBw=="));
            // Empty text is treated like a missing value and gives ArgumentNullException rather
            // than a length error.
            Assert.Throws<ArgumentNullException>(() => new Mid(string.Empty));
            Assert.Throws<ArgumentException>(() => Mid.FromBytesToString(new byte[9]));
        }

        [Fact]
        public void XmlFormIsTheBigEndianInteger()
        {
            var serializer = new XmlSerializer(typeof(Mid));
            var writer = new StringWriter();
            serializer.Serialize(writer, new Mid(Bytes));

            // The bytes 1 to 8 read big-endian are 0x0102030405060708, which is 72623859790382856.
            Assert.Contains(">72623859790382856</Mid>", writer.ToString());
            var read = (Mid)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(new Mid(Bytes), read);
        }
    }
}
