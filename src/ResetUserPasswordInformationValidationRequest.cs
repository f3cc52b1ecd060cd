/*
 * Asks whether a proposed email is valid for password reset.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordInformationValidationRequest : ImagineSecureRequest
    {
        public string ProposedEmail { get; set; }
    }
}
