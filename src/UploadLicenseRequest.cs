/*
 * Uploads a license as a raw byte array.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class UploadLicenseRequest : ImagineSecureRequest
    {
        public byte[] License { get; set; }
    }
}
