/*
 * Checks the compact text form of requests: the full type name, a plus sign, then a body that
 * ImagineRequest.Deserialize reads back into the same type with the same values.
 */
using System;
using Imagine.Services.RequestsAndResponses;
using Xunit;

namespace RequestsAndResponses.Tests
{
    public class ImagineRequestTests
    {
        [Fact]
        public void SerializeThenDeserializeGivesBackTypeAndValues()
        {
            var text = new StartStudentRequest { StudentId = 5, GroupId = 9, Key = "k" }.Serialize();

            // The prefix is checked separately from the round trip, so a change to the name part
            // fails here even if Deserialize still accepts it.
            Assert.StartsWith(typeof(StartStudentRequest).FullName + "+", text);
            var request = Assert.IsType<StartStudentRequest>(ImagineRequest.Deserialize(text));
            Assert.Equal(5, request.StudentId);
            Assert.Equal(9, request.GroupId);
            Assert.Equal("k", request.Key);

            // A second request type with only a string field shows the form is not tied to
            // StartStudentRequest.
            var version = (RequiredSharedCodeVersionRequest)ImagineRequest.Deserialize(
                new RequiredSharedCodeVersionRequest { ClientSharedCodeVersion = "13.5" }.Serialize());
            Assert.Equal("13.5", version.ClientSharedCodeVersion);
        }

        [Fact]
        public void DeserializeRejectsMalformedText()
        {
            // These assertions fix the exception types for text without a plus and for a type name
            // that does not resolve, so callers catching them keep working.
            Assert.Throws<ArgumentOutOfRangeException>(() => ImagineRequest.Deserialize("no separator"));
            Assert.Throws<ArgumentNullException>(() => ImagineRequest.Deserialize("No.Such.Request+AAAA"));
        }
    }
}
