/*
 * Starts a password reset for the user with this email.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordRequest : ImagineSecureRequest
    {
        public string UserEmail { get; set; }
    }
}
