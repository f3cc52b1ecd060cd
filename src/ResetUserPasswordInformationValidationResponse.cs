/*
 * Returns the validation errors as an array of strings.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordInformationValidationResponse : ImagineResponse
    {
        public string[] Errors { get; set; }
    }
}
