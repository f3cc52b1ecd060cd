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
            Assert.Equal("3  (Intro)", new ListDataSetsResponse.DataSet { Number = 3, Name = "Intro" }.ToString());
        }
    }
}
