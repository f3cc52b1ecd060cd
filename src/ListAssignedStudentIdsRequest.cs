/*
 * Asks for assigned student ids, optionally limited to one institution.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListAssignedStudentIdsRequest : ImagineRequest
    {
        public long? InstitutionId { get; set; }
    }
}
