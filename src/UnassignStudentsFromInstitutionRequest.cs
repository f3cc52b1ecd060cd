/*
 * Unassigns the listed students from one institution given by id.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class UnassignStudentsFromInstitutionRequest : ImagineSecureRequest
    {
        public long[] StudentIDs { get; set; }
        public long InstitutionID { get; set; }
    }
}
