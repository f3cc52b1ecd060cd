/*
 * Returns the set-password errors as an array of strings.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordSetPasswordResponse : ImagineResponse
    {
        public string[] Errors { get; set; }
    }
}
