/*
 * Round-trip and failure tests for Cryptography3DES. They check that every line comes back
 * unchanged, and that a wrong key or damaged data gives null instead of throwing.
 */
using System.Collections.Generic;
using Xunit;

namespace PasswordsStorage.Tests
{
    public class Cryptography3DESTests
    {
        /// <summary>
        /// 24 ASCII bytes, the three-key length that Triple DES accepts.
        /// </summary>
        static readonly byte[] Key = System.Text.Encoding.ASCII.GetBytes("z1sw2dec3ft4vg5yhb7ju8k9");

        [Fact]
        public void DecryptGivesBackEveryString()
        {
            // Non-ASCII text, quotes, CRLF and a trailing empty string survive because each line
            // is Base64'd separately. The empty string becomes an empty Base64 line after the last
            // '\n', and Split gives it back as "".
            List<string> Lines = new List<string> { "123", "a©∞◊ü€ \"q\"\r\nx©∞◊©∞◊", "" };
            Assert.Equal(Lines, new Cryptography3DES().DecryptData(new Cryptography3DES().EncryptData(Lines, Key), Key));
        }

        [Fact]
        public void WrongKeyOrDamagedDataGivesNull()
        {
            byte[] Data = new Cryptography3DES().EncryptData(new List<string> { "123" }, Key);
            Assert.Null(new Cryptography3DES().DecryptData(Data, System.Text.Encoding.ASCII.GetBytes("other-key-of-24-bytes!!!")));
            // Three bytes are fewer than the 8-byte IV, so the copy throws and the catch returns
            // null.
            Assert.Null(new Cryptography3DES().DecryptData(new byte[3], Key));
        }
    }
}
