/*
 * Lists student groups for the institution named by a byte token.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentGroupsRequest : ImagineRequest
    {
        public bool ExcludeUnused { get; set; }

        public byte[] InstitutionIdToken { get; set; }
    }
}
