/*
 * Secure request pairing a user id string with a role string.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateUserMappingRequest : ImagineSecureRequest
    {
        public string UserID { get; set; }
        public string Role { get; set; }
    }
}
