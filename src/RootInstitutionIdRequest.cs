/*
 * Holds an empty secure request and a response carrying the root institution id.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class RootInstitutionIdRequest : ImagineSecureRequest
    {

    }

    public class RootInstitutionIdResponse : ImagineResponse
    {
        public long Id { get; set; }
    }
}
