/*
 * Checks that encrypted login replies, for users and for students, open only with the password
 * they were encrypted under. Each test builds a reply with Encrypt, which does what the service
 * does, then calls the matching handler once with the right password and once with a wrong one. On
 * the wrong password the handler must return false and set both out values to null.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Imagine.Business.Model;
using Imagine.Services.RequestsAndResponses;
using Xunit;
using LoginReply = Imagine.Services.RequestsAndResponses.Unity.RequestsAndResponses;

namespace RequestsAndResponses.Tests
{
    public class LoginReplyTests
    {
        /// <summary>
        /// Assert.Equal on arrays compares contents, so the token read back must hold these same
        /// three bytes.
        /// </summary>
        static readonly byte[] Token = { 1, 2, 3 };

        [Fact]
        public void UserReplyOpensOnlyWithTheRightPassword()
        {
            var response = new AuthenticationResponse
            {
                EncryptedResponse = Encrypt(new AuthenticationResponse.AuthenticationInfo { User = new UserEx(), Token = Token }, "secret")
            };

            Assert.True(LoginReply.HandleAuthenticationResponse(response, "secret", out var user, out var token));
            Assert.NotNull(user);
            Assert.Equal(Token, token);

            // The out variables still hold the earlier results here, so the null checks show that
            // the failure path overwrites them.
            Assert.False(LoginReply.HandleAuthenticationResponse(response, "wrong", out user, out token));
            Assert.Null(user);
            Assert.Null(token);
        }

        [Fact]
        public void StudentReplyOpensOnlyWithTheRightPassword()
        {
            var response = new StudentAuthenticationResponse
            {
                EncryptedResponse = Encrypt(new StudentAuthenticationResponse.StudentAuthenticationInfo { Student = new StudentEx(), Token = Token }, "secret")
            };

            Assert.True(LoginReply.HandleStudentAuthenticationResponse(response, "secret", out var student, out var token));
            Assert.NotNull(student);
            Assert.Equal(Token, token);

            Assert.False(LoginReply.HandleStudentAuthenticationResponse(response, "wrong", out student, out token));
            Assert.Null(student);
            Assert.Null(token);
        }

        /// <summary>
        /// Encrypts a reply as the service does: AES-256-CBC keyed by the SHA-256 of the password,
        /// the IV in front of the ciphertext of the XmlSerializer output.
        /// </summary>
        static byte[] Encrypt<T>(T info, string password)
        {
            // The stream is not rewound; ToArray reads the whole buffer regardless of its
            // position.
            var plain = new MemoryStream();
            new XmlSerializer(typeof(T)).Serialize(plain, info);
            // Aes.Create makes a fresh random IV, which is put in front of the ciphertext so the
            // receiver can take it from the first 16 bytes.
            using (var aes = Aes.Create())
            {
                // A SHA-256 hash is 32 bytes, so the key is for AES-256.
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(password));
                return aes.IV.Concat(aes.EncryptCbc(plain.ToArray(), aes.IV)).ToArray();
            }
        }
    }
}
