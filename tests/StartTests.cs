/*
 * Two xUnit tests cover startup: one decrypts a Base64 argument with CryptoUtils.DecryptAES and
 * deserializes its UTF-8 XML into TransImportArgs, and the other expects ComUtils.CreateObject to
 * report failure for a ProgID that isn't registered.
 */
using CyteDex.Utils;
using Fennotor.Common.Utils;
using System;
using System.Text;
using Xunit;

namespace CyteDex.Tests
{
    public class StartTests
    {
        // Made by the README's openssl command from a TransImportArgs XML.
        private const string Argument =
            "U2FsdGVkX18PhBmzglsZSsr7vACr8HK2N0vYwwlI4JKy54c1qwy41Jd/jSLHCwTG3NgCZgXc+dUdCBY3d/dpG9cbzak0KzQ5Ko66o2GKZ2NHavrAxavUuMGQBTUIVb+6NV6ofDtoieMFXRtVTQukxDDE0TDTMP148T3YuTD4NFwoWfdohXmSBX9WMo5PPP5+lTwL0Gumv7l/KnCtI7vW8JZdtCPFWloBTPgVhxYG1nScYms+23YNIHHFvFq5LCWAOao7pHTsqHFP/cCVSfZ/C939JkQmJNiQvpylFHA87LXak1o6lQb2liRfotq9p4kfrah2t61Mgnh6tvBAQ0mkUQ==";

        [Fact]
        public void ArgumentDecryptsIntoTransImportArgs()
        {
            // A 256-bit key size makes PBKDF2 yield a 32-byte key before the 16-byte IV, so it
            // must match the size the argument was encrypted with.
            var xml = CryptoUtils.DecryptAES(Convert.FromBase64String(Argument), "<AES-PASSPHRASE>", 256);
            var args = SerializeUtils.FromXmlString<TransImportArgs>(Encoding.UTF8.GetString(xml));
            var info = args.ConnectionInfo;
            // Tuples compare by value, so one assertion checks all three connection fields.
            Assert.Equal(("db1", "anna", "pw"), (info.DataSource, info.UserID, info.Password));
            Assert.Equal((7, 2026, 42), (info.ClientNo, info.ClientYear, info.UniUserID));
            Assert.Equal("Id = 1", args.Where);
        }

        [Fact]
        public void UnregisteredProgIdGivesFalseAndNull()
        {
            // The failure path is expected to return false with a null out value instead of
            // throwing.
            Assert.False(ComUtils.CreateObject("CyteDex.Tests.Unregistered", out var obj));
            Assert.Null(obj);
        }
    }
}
