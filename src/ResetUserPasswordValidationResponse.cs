/*
 * Returns the account and display names for the reset, plus error strings.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordValidationResponse : ImagineResponse
    {
        public string AccountName { get; set; }
        public string DisplayName { get; set; }

        public string[] Errors { get; set; }
    }
}
