/*
 * Declares the base response type, with one static Empty instance shared by all callers, and the
 * response that returns the next activity's result.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    [DataContract]

    public class ImagineResponse : Response
    {
        public static ImagineResponse Empty = new ImagineResponse();
    }

    public class GetNextActivityResponse : ImagineResponse
    {
        public ActivityResultInfo Model { get; set; }
    }
    
}
