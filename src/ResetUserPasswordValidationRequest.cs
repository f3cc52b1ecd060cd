/*
 * Asks whether the password reset request with this id is valid.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordValidationRequest : ImagineSecureRequest
    {
        public string RequestUID { get; set; }
    }
}
