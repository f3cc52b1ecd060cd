/*
 * Returns the started job's id as a string.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateLexileSettingsAsyncResponse : ImagineResponse
    {
        public string JobId { get; set; }
    }
}
