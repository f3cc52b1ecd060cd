/*
 * Provides the base type for service requests, which carries a key, an authentication token and a
 * client version, and can turn a request into a string and back. Serialize writes the runtime
 * type's full name, a '+', and the Base64 of that object's binary XML from DataContractSerializer.
 * Deserialize splits the string at the first '+', finds the named type in the assembly that
 * defines ImagineRequest, and reads the object back.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Agatha.Common;
using Imagine.Business.Model;
using Common = Imagine.Common;
using Model = Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    [DataContract]
    [XmlInclude(typeof(ImagineSecureRequest))]
    [XmlInclude(typeof(ServerInfoRequest))]
    public abstract class ImagineRequest : Request
    {
        [DataMember]
        public String Key { get; set; }

        [DataMember]
        public byte[] AuthenticationToken { get; set; }

        [DataMember]
        public string ClientVersion { get; set; }

        protected ImagineRequest()
        {
            // Key starts as an empty string, not null, for every subclass.
            Key = String.Empty;
        }

        public string Serialize()
        {
            var serializer = new DataContractSerializer(GetType());

            using (var ms = new MemoryStream())
            {
                using (var w = XmlDictionaryWriter.CreateBinaryWriter(ms))
                {
                    serializer.WriteObject(w, this);
                    w.Flush();
                    // The writer is flushed and the stream rewound so that the reader returns
                    // every written byte from the start.
                    ms.Seek(0, SeekOrigin.Begin);
                    using (var r = new BinaryReader(ms))
                    {
                        return GetType().FullName + "+" + Convert.ToBase64String(r.ReadBytes((int)ms.Length));
                    }
                }
            }
        }

        public static ImagineRequest Deserialize(string s )
        {
            int index = s.IndexOf("+");
            string sSubClassType = s.Substring(0, index );
            string sRequest = s.Substring(index + 1);
            var bytes = Convert.FromBase64String(sRequest );
            // The type is looked up only in the assembly that defines ImagineRequest, using the
            // full name written before the '+'.
            var serializer = new DataContractSerializer(typeof(ImagineRequest).Assembly.GetType(sSubClassType));
            using (var r = XmlDictionaryReader.CreateBinaryReader(bytes, XmlDictionaryReaderQuotas.Max))
            {
                return (ImagineRequest)serializer.ReadObject(r, true);
            }
        }
    }

    public class GetNextActivityRequest : ImagineRequest
    {
        public GetNextActivityInfo Model { get; set; }
    }              
}
