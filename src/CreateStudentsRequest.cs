/*
 * Creates students, optionally under an institution or group; null ids mean none was given.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateStudentsRequest : ImagineSecureRequest
    {
        public StudentEx[] Students { get; set; }
        public long? InstitutionId { get; set; }
        public long? GroupId { get; set; }
    }
}
