/*
 * Unpacks authentication responses on the client side. Each method hashes the password with
 * SHA-256 into a key and hands it, with the encrypted payload, to CryptoUtil.TryDecryptObject. On
 * success the user or student and the token come from the decrypted info; on failure both out
 * values are null and false is returned.
 */
using System.Security.Cryptography;
using System.Text;
using Imagine.Business.Model;
using Imagine.Common.Util;

namespace Imagine.Services.RequestsAndResponses.Unity
{
	public class RequestsAndResponses
	{
		public static bool HandleAuthenticationResponse(AuthenticationResponse response, string password, out UserEx user, out byte[] token)
		{
			// The UTF-8 bytes of the password, such as three bytes for "abc", become a 32-byte
			// SHA-256 digest; a null password throws in GetBytes.
			var hash = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(password));

			AuthenticationResponse.AuthenticationInfo authenticationInfo;

			var success = CryptoUtil.TryDecryptObject(hash, response.EncryptedResponse, out authenticationInfo);

			// Both outs are taken only when decryption succeeded, so callers see null pairs on
			// failure.
			user = success ? authenticationInfo.User : null;
			token = success ? authenticationInfo.Token : null;

			return success;
		}

		public static bool HandleStudentAuthenticationResponse(StudentAuthenticationResponse response, string password, out StudentEx student, out byte[] token)
		{
			// The same 32-byte SHA-256 key is derived here as for user authentication.
			var hash = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(password));

			StudentAuthenticationResponse.StudentAuthenticationInfo studentAuthenticationInfo;

			var success = CryptoUtil.TryDecryptObject(hash, response.EncryptedResponse, out studentAuthenticationInfo);

			student = success ? studentAuthenticationInfo.Student : null;
			token = success ? studentAuthenticationInfo.Token : null;

			return success;
		}
	}
}
