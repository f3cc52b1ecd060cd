/*
 * Starts several students, filtered by institution and user ids, each described by a
 * StartStudentRequest.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class StartMultipleStudentsRequest : ImagineSecureRequest
    {
        public long[] InstitutionIds { get; set; }
        public long[] UserIds { get; set; }

        public StartStudentRequest[] Students { get; set; }
    }
}
