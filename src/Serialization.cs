/*
 * Turns request batches into XML text and XML text back into response arrays, using XmlSerializer
 * or DataContractSerializer as a flag chooses. GetRequest and HandleResponse are thin wrappers
 * over SerializeObject and Deserialize. The XmlSerializer path shares a static cache through
 * GetSerializer, while the DataContractSerializer path builds a new serializer on every call. Both
 * directions use UTF-8, so text from SerializeObject can be read back by Deserialize with the same
 * flag and known types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class Serialization
    {
        public static string GetRequest(IEnumerable<Request> requests, IEnumerable<Type> knownTypes, bool useXmlSerializer = true)
        {
            // The serializer is picked by the runtime type of requests, so a List<Request> and a
            // Request[] get separate cache entries.
            return SerializeObject(requests, knownTypes, useXmlSerializer);
        }

        public static Response[] HandleResponse(string responseXml, IEnumerable<Type> knownTypes, bool useXmlSerializer = true)
        {
            // knownTypes must name the concrete response classes in the XML, or derived elements
            // cannot be read.
            return Deserialize<Response[]>(responseXml, knownTypes, useXmlSerializer);
        }

        /// <summary>
        /// The input string is encoded as UTF-8 bytes before it is parsed. Both branches build
        /// their serializer for T.
        /// </summary>
        public static T Deserialize<T>(string responseXml, IEnumerable<Type> knownTypes, bool useXmlSerializer = true)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(responseXml)))
            {
                T obj;

                if (useXmlSerializer)
                {
                    var serializer = GetSerializer(typeof(T), knownTypes);
                    // Prohibit makes a document with a DTD throw rather than parse, and the null
                    // resolver stops external references from being fetched.
                    var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (var reader = XmlReader.Create(stream, readerSettings))
                    {
                        obj = (T)serializer.Deserialize(reader);
                    }
                }
                else
                {
                    // The DataContract branch reads the raw stream and builds a new serializer
                    // each call.
                    var serializer = new DataContractSerializer(typeof(T), knownTypes);
                    obj = (T) serializer.ReadObject(stream);
                }

                return obj;
            }
        }

        /// <summary>
        /// Caches XmlSerializer instances by root type, because building one generates code and is
        /// slow. The known types passed on later calls do not change a serializer that is already
        /// cached. The synchronized wrapper locks writes, so threads may fill the cache at once.
        /// </summary>
        private static readonly Hashtable Serializers = Hashtable.Synchronized(new Hashtable());

        private static XmlSerializer GetSerializer(Type type, IEnumerable<Type> knownTypes)
        {
            var serializer = Serializers[type] as XmlSerializer;

            if (serializer == null)
                Serializers[type] = serializer = new XmlSerializer(type, knownTypes.ToArray());

            return serializer;
        }

        public static string SerializeObject(object o, IEnumerable<Type> knownTypes, bool useXmlSerializer = true)
        {
            using (var stream = new MemoryStream())
            {
                // CloseOutput keeps its default of false, so disposing the writer leaves the
                // stream open for the reader below.
                var writerSettings = new XmlWriterSettings();
                writerSettings.OmitXmlDeclaration = true;
                writerSettings.Encoding = Encoding.UTF8;

                using (var writer = XmlWriter.Create(stream, writerSettings))
                {
                    if (useXmlSerializer)
                    {
                        // A null o throws here from GetType before anything is written.
                        var serializer = GetSerializer(o.GetType(), knownTypes);
                        serializer.Serialize(writer, o);
                    }
                    else
                    {
                        var serializer = new DataContractSerializer(o.GetType(), knownTypes);
                        serializer.WriteObject(writer, o);
                    }

                    // Flush moves buffered XML into the stream before it is rewound; without it
                    // the read could miss output.
                    writer.Flush();
                    stream.Position = 0;
                }
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }
    }
}
