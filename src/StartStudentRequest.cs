/*
 * Starts one student in one group, with a legacy authentication flag.
 */
using System.Xml.Serialization;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class StartStudentRequest : ImagineRequest
    {
        public long StudentId { get; set; }
        public long GroupId { get; set; }
        public bool LegacyAuthentication { get; set; }
    }
}
