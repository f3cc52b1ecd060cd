/*
 * Returns a single request id string for the created mapping.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateUserMappingResponse : ImagineResponse
    {
        public string RequestID { get; set; }
    }
}
