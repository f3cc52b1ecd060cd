/*
 * Reports progress as Current out of Total, plus a Complete flag.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LexileSettingsProgressResponse : ImagineResponse
    {
        public int Total { get; set; }
        public int Current { get; set; }
        public bool Complete { get; set; }
    }
}
