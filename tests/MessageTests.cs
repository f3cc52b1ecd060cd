/*
 * Checks message details outside the main serializer tests: the text form of nested list items,
 * boolean feature flags through both the compact request form and the DataContractSerializer path,
 * and value equality of student number and user name pairs.
 */
using System.Collections.Generic;
using System.Linq;
using Agatha.Common;
using Imagine.Services.RequestsAndResponses;
using Xunit;

namespace RequestsAndResponses.Tests
{
    public class MessageTests
    {
        [Fact]
        public void NestedListItemsShowAsText()
        {
            Assert.Equal("Reading", new ListActivitiesResponse.Activity { Name = "Reading" }.ToString());
            // The expected string shows the number, two spaces, then the name in parentheses.
            Assert.Equal("3  (Intro)", new ListDataSetsResponse.DataSet { Number = 3, Name = "Intro" }.ToString());
        }

        [Fact]
        public void FeatureFlagsSurviveDataContractSerializer()
        {
            var request = (FeatureRequest)ImagineRequest.Deserialize(new FeatureRequest { NeedEnglish = true, NeedSpanish = true }.Serialize());
            Assert.True(request.NeedEnglish);
            Assert.True(request.NeedSpanish);

            // Passing false takes the DataContractSerializer path, so the full type list,
            // dictionary response included, is used.
            var xml = Serialization.SerializeObject(new Response[] { new FeatureResponse { FeaturesAreSupported = true } }, KnownTypes.All, false);
            var response = (FeatureResponse)Serialization.HandleResponse(xml, KnownTypes.All, false).Single();
            Assert.True(response.FeaturesAreSupported);
        }

        [Fact]
        public void EqualStudentNumberAndUserNamePairsAreOneToCollections()
        {
            var pairs = new[]
            {
                new StudentImportDefResultResponse.StudentNumberAndUserName { StudentNumber = "17", UserName = "ann" },
                new StudentImportDefResultResponse.StudentNumberAndUserName { StudentNumber = "17", UserName = "ann" }
            };

            // Distinct and HashSet rely on GetHashCode and Equals and List.Contains on Equals, so
            // two separate instances with equal fields must agree under all three.
            Assert.Single(pairs.Distinct());
            Assert.Single(new HashSet<StudentImportDefResultResponse.StudentNumberAndUserName>(pairs));
            Assert.Contains(pairs[1], new List<StudentImportDefResultResponse.StudentNumberAndUserName> { pairs[0] });
        }
    }
}
