/*
 * Lists unassigned students for the given institutions, with direct-descendant and exclude-unused
 * flags.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUnassignedStudentsRequest : ImagineSecureRequest
    {
        public bool DirectDescendantsOnly { get; set; }
        public bool ExcludeUnused { get; set; }
        public long[] InstitutionIds { get; set; }
    }
}
