/*
 * Returns the reset errors as an array of strings.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordResponse : ImagineResponse
    {
        public string[] Errors { get; set; }
    }
}
