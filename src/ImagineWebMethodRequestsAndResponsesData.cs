/*
 * Declares messages for activity printouts, for listing activities, and for listing the data sets
 * of one activity, which is identified by ActivityId. The listing responses return arrays of
 * nested row types whose ToString gives a display label. Each nested type has an XmlRoot namespace
 * built from the name of the response that contains it.
 */
using System.Xml.Serialization;
using Imagine.Business.Model;
using Common = Imagine.Common;
using Model = Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class GetActivityPrintoutRequest : ImagineRequest
    {
        public GetActivityPrintout Model { get; set; }
    }

    public class GetActivityPrintoutResponse : ImagineResponse
    {
        public ActivityPrintoutResult Model { get; set; }
    }

    public class ListActivitiesRequest : ImagineRequest
    {
    }

    public class ListActivitiesResponse : ImagineResponse
    {
        /// <summary>
        /// The distinct XmlRoot namespace keeps this Activity apart from other types of the same
        /// name when it is serialized as a root element.
        /// </summary>
        [XmlRoot(Namespace = "Imagine.Services.RequestsAndResponses/ListActivitiesResponse")]
        public class Activity
        {
            public int Id { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public byte ContentLevel { get; set; }

            public override string ToString()
            {
                return Name;
            }
        };

        public Activity[] Activities { get; set; }
    }

    public class ListDataSetsRequest : ImagineRequest
    {
        public int ActivityId { get; set; }
    }

    public class ListDataSetsResponse : ImagineResponse
    {
        [XmlRoot(Namespace = "Imagine.Services.RequestsAndResponses/ListDataSetsResponse")]
        public class DataSet
        {
            public int Id { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public short Number { get; set; }

            public Common.Util.SerializableTimeSpan TypicalTime { get; set; }

            public override string ToString()
            {
                // For Number 3 and Name "Intro" this gives "3  (Intro)", with two spaces before
                // the parenthesis.
                return Number + "  (" + Name + ")";
            }
        }

        public DataSet[] DataSets { get; set; }
    }
}
