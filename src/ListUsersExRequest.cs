/*
 * Lists users by institution ids and user ids, with a direct-descendants flag.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUsersExRequest : ImagineSecureRequest
    {
        public bool DirectDescendantsOnly { get; set; }
        public long[] InstitutionIds { get; set; }
        public long[] UserIds { get; set; }
    }
}
