/*
 * Lists student groups for the given user ids, with flags for direct descendants only and
 * excluding unused ones.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentGroupsExRequest : ImagineSecureRequest
    {
        public bool DirectDescendantsOnly { get; set; }
        public bool ExcludeUnused { get; set; }
        public long[] UserIds { get; set; }
    }
}
