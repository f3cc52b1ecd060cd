/*
 * Sets a new password, given as bytes, for the reset request with this id.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ResetUserPasswordSetPasswordRequest : ImagineSecureRequest
    {
        public string RequestUID { get; set; }
        public byte[] NewPassword { get; set; }
        /// <summary>
        /// This request type also carries its own error string array.
        /// </summary>
        public string[] Errors { get; set; }
    }
}
