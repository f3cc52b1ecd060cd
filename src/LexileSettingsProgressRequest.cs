/*
 * Asks for the progress of the job named by a string id.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LexileSettingsProgressRequest : ImagineSecureRequest
    {
        public string JobId { get; set; }
    }
}
