/*
 * Runs both serializer paths through the Serialization helpers: request batches written by
 * GetRequest and read back by Deserialize, and response batches written by SerializeObject and
 * read by HandleResponse. Each test takes its known-type list from KnownTypes.For with the same
 * flag it passes to the helpers, so writer and reader see the same types. Elements are matched by
 * local name and by the type attribute, which keeps the checks free of each serializer's
 * namespaces and prefixes.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Agatha.Common;
using Imagine.Services.RequestsAndResponses;
using Xunit;

namespace RequestsAndResponses.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Namespace of the type attribute that TypeName reads on each batch element.
        /// </summary>
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GetRequestWritesEachRequest(bool useXmlSerializer)
        {
            var requests = new Request[]
            {
                new StartStudentRequest { StudentId = 42 },
                new SettingExistsRequest { SettingName = "Volume" }
            };

            // Only the child elements and their type attributes are checked; the root's own name
            // is left free.
            var root = XElement.Parse(Serialization.GetRequest(requests, KnownTypes.For(useXmlSerializer), useXmlSerializer));

            var items = root.Elements().ToArray();
            // The element order must follow the array order.
            Assert.Equal(new[] { "StartStudentRequest", "SettingExistsRequest" }, items.Select(TypeName));
            Assert.Equal("42", items[0].Elements().Single(e => e.Name.LocalName == "StudentId").Value);
            Assert.Equal("Volume", items[1].Elements().Single(e => e.Name.LocalName == "SettingName").Value);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DeserializeReadsARequestBatchBack(bool useXmlSerializer)
        {
            var knownTypes = KnownTypes.For(useXmlSerializer);
            var xml = Serialization.GetRequest(new Request[] { new StartStudentRequest { StudentId = 42 } }, knownTypes, useXmlSerializer);

            var read = Serialization.Deserialize<Request[]>(xml, knownTypes, useXmlSerializer);

            Assert.Equal(42, Assert.IsType<StartStudentRequest>(Assert.Single(read)).StudentId);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ResponseBatchComesBackThroughHandleResponse(bool useXmlSerializer)
        {
            var knownTypes = KnownTypes.For(useXmlSerializer);
            var responses = new Response[]
            {
                new MachineTokenContentsResponse { Token = AuthenticationTypes.TokenType.Student, Id = 7, Extended = "x" },
                new SettingExistsResponse { SettingName = "Volume", Exists = true }
            };

            // The first response mixes an enum, an int and a string, so all three kinds must
            // survive the round trip.
            var read = Serialization.HandleResponse(Serialization.SerializeObject(responses, knownTypes, useXmlSerializer), knownTypes, useXmlSerializer);

            Assert.Equal(2, read.Length);
            var token = Assert.IsType<MachineTokenContentsResponse>(read[0]);
            Assert.Equal(AuthenticationTypes.TokenType.Student, token.Token);
            Assert.Equal(7, token.Id);
            Assert.Equal("x", token.Extended);
            var exists = Assert.IsType<SettingExistsResponse>(read[1]);
            Assert.Equal("Volume", exists.SettingName);
            Assert.True(exists.Exists);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EveryMessageTypeGoesThroughTheSerializer(bool useXmlSerializer)
        {
            var knownTypes = KnownTypes.For(useXmlSerializer);
            // A default instance of every message type is built, so a type without a public
            // parameterless constructor, or one that its serializer cannot write, fails here.
            var requests = knownTypes.Where(t => typeof(Request).IsAssignableFrom(t)).Select(t => (Request)Activator.CreateInstance(t)).ToArray();
            var responses = knownTypes.Where(t => typeof(Response).IsAssignableFrom(t)).Select(t => (Response)Activator.CreateInstance(t)).ToArray();

            var written = XElement.Parse(Serialization.GetRequest(requests, knownTypes, useXmlSerializer));
            Assert.Equal(requests.Select(r => r.GetType().Name), written.Elements().Select(TypeName));

            var read = Serialization.HandleResponse(Serialization.SerializeObject(responses, knownTypes, useXmlSerializer), knownTypes, useXmlSerializer);
            // Comparing the types in order shows that no response is dropped, added or read back
            // as another type.
            Assert.Equal(responses.Select(r => r.GetType()), read.Select(r => r.GetType()));
        }

        static string TypeName(XElement element)
        {
            // The attribute value carries a prefix, as in p:StartStudentRequest; Split and Last
            // keep the part after the colon, or the whole value if there is none.
            return element.Attribute(Xsi + "type").Value.Split(':').Last();
        }
    }
}
