using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Agatha.Common;
using Imagine.Business.Model;
using Imagine.Services.RequestsAndResponses;
using LoginReply = Imagine.Services.RequestsAndResponses.Unity.RequestsAndResponses;

namespace Example
{
    /// <summary>
    /// Uses the library as a client would: writes a request batch, reads a response batch, sends one
    /// request in its compact text form and opens an encrypted login reply.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var requestTypes = new[] { typeof(StartStudentRequest), typeof(SettingExistsRequest) };
            var requests = new Request[]
            {
                new StartStudentRequest { StudentId = 42, GroupId = 7 },
                new SettingExistsRequest { SettingName = "Volume" }
            };
            Console.WriteLine("Request batch:");
            Console.WriteLine(Serialization.GetRequest(requests, requestTypes));

            // The service's side: it writes its responses; the client reads them back.
            var responseTypes = new[] { typeof(SettingExistsResponse), typeof(MachineTokenContentsResponse) };
            var responseXml = Serialization.SerializeObject(new Response[]
            {
                new SettingExistsResponse { SettingName = "Volume", Exists = true },
                new MachineTokenContentsResponse { Token = AuthenticationTypes.TokenType.Group, Id = 12 }
            }, responseTypes);
            foreach (var response in Serialization.HandleResponse(responseXml, responseTypes))
                Console.WriteLine("Response: " + response.GetType().Name);

            var text = new StartStudentRequest { StudentId = 42, GroupId = 7 }.Serialize();
            var start = (StartStudentRequest)ImagineRequest.Deserialize(text);
            Console.WriteLine("Compact request: " + text.Substring(0, text.IndexOf('+')) + ", student " + start.StudentId + ", group " + start.GroupId);

            var reply = new AuthenticationResponse
            {
                EncryptedResponse = EncryptAsService(new AuthenticationResponse.AuthenticationInfo { User = new UserEx(), Token = new byte[] { 1, 2, 3 } }, "secret")
            };
            UserEx user;
            byte[] token;
            Console.WriteLine("Login with the right password: " + LoginReply.HandleAuthenticationResponse(reply, "secret", out user, out token) + ", token " + BitConverter.ToString(token));
            Console.WriteLine("Login with a wrong password: " + LoginReply.HandleAuthenticationResponse(reply, "guess", out user, out token));
        }

        /// <summary>
        /// What the service does to a login reply: AES-256-CBC keyed by the SHA-256 of the password,
        /// the IV in front of the ciphertext of the XmlSerializer output.
        /// </summary>
        static byte[] EncryptAsService<T>(T info, string password)
        {
            var plain = new MemoryStream();
            new XmlSerializer(typeof(T)).Serialize(plain, info);
            using (var aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(password));
                return aes.IV.Concat(aes.EncryptCbc(plain.ToArray(), aes.IV)).ToArray();
            }
        }
    }
}
