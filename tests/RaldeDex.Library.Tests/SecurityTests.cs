/*
 * Checks AES and DES round trips and what each returns on bad input, fixed MD5 and SHA-1 outputs,
 * and decrypting a connection string with a key read from a file.
 */
using System;
using System.IO;
using RaldeDex.Library.Security;
using Xunit;

namespace RaldeDex.Library.Tests
{
    public class SecurityTests
    {
        [Fact]
        public void AesRoundTripsAndFailsWithNull()
        {
            // A 16-character key round-trips; the 5-character key below makes Encrypt return null
            // instead of throwing.
            var encrypted = AES.Encrypt("加密 text", "0123456789abcdef");
            Assert.NotEqual("加密 text", encrypted);
            Assert.Equal("加密 text", AES.Decrypt(encrypted, "0123456789abcdef"));
            Assert.Null(AES.Encrypt("text", "short"));
            // Input that is not Base64 makes AES decryption return null, whereas DES below returns
            // the input unchanged.
            Assert.Null(AES.Decrypt("not base64!", "0123456789abcdef"));
        }

        [Fact]
        public void DesRoundTripsAndFailsWithNullOrTheInput()
        {
            // DES takes an 8-character key here; a 4-character key gives null.
            var encrypted = DES.Encrypt("加密 text", "12345678");
            Assert.NotEqual("加密 text", encrypted);
            Assert.Equal("加密 text", DES.Decrypt(encrypted, "12345678"));
            Assert.Null(DES.Encrypt("text", "1234"));
            Assert.Equal("not base64!", DES.Decrypt("not base64!", "12345678"));
        }

        [Fact]
        public void HashesGiveKnownValues()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Hash.Get32BitHash("abc"));
            // MD5 comes back as lowercase hex, SHA-1 as Base64.
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", Hash.HashStringBySHA1("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Entry.GetMd5Hash("abc"));
            // Verification ignores case, so the uppercase digest of "abc" is accepted.
            Assert.True(MD5Entry.VerifyMd5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(MD5Entry.VerifyMd5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }

        [Fact]
        public void ConnStringIsDecryptedWithTheKeyFile()
        {
            var keyFile = Path.GetTempFileName();
            File.WriteAllText(keyFile, "0123456789abcdef");
            // The key file's text is the key used to decrypt the entry that "Encrypted" selects.
            Assert.Equal("Data Source=db;Initial Catalog=app;", ConnStringEncrypt.GetConnString("Encrypted", keyFile));

            // An empty key file and a missing key file each raise a plain Exception, told apart by
            // its message.
            File.WriteAllText(keyFile, "");
            Assert.Equal("Key can not be emtpy!", Assert.Throws<Exception>(() => ConnStringEncrypt.GetConnString("Encrypted", keyFile)).Message);

            File.Delete(keyFile);
            Assert.StartsWith("Not found file", Assert.Throws<Exception>(() => ConnStringEncrypt.GetConnString("Encrypted", keyFile)).Message);
        }
    }
}
