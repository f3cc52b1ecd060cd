/*
 * Lists the students under one institution, given by id.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentsUnderInstitutionRequest : ImagineRequest
    {
        public long InstitutionId { get; set; }
    }
}
