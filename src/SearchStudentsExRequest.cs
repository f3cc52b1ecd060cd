/*
 * Searches students by a string, with role and count limit flags, an optional user to search as,
 * and user and institution id filters.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class SearchStudentsExRequest : ImagineSecureRequest
    {
        public string SearchString { get; set; }
        public bool LimitByRole { get; set; }
        public bool LimitByCount { get; set; }
        public long? SearchAsUser { get; set; }
        public long[] UserIds { get; set; }
        public long[] InstitutionIds { get; set; }
    }
}
