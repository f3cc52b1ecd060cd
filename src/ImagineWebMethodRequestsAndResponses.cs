/*
 * Declares the request and response pair for activity media, plus requests that report a
 * terminated session, store recordings and save activity progress; each wraps one business model
 * object in a property named Model and carries no logic.
 */
using System.Xml.Serialization;
using Agatha.Common;
using Imagine.Business.Model;
using Common = Imagine.Common;
using Model = Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class GetActivityMediaRequest : ImagineRequest
    {
        public GetActivityMediaInfo Model { get; set; }
    }

    public class GetActivityMediaResponse : ImagineResponse
    {
        public ActivityMediaInfo Model { get; set; }
    }

    public class SessionTerminatedRequest : ImagineRequest
    {
        public SessionTerminatedInfo Model { get; set; }
    }

    public class StoreRecordingsRequest : ImagineRequest
    {
        public RecordingsInfo Model { get; set; }
    }

    public class SaveActivityProgressRequest : ImagineRequest
    {
        public SavedActivityProgressData Model { get; set; }
    }
}
