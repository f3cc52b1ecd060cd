/*
 * Sends an array of raw log entries, tagged with the BackgroundRequest attribute.
 */
using Agatha.Common;
using Imagine.Common.Logging;
using Imagine.Common.Network;

namespace Imagine.Services.RequestsAndResponses
{
    [BackgroundRequest]
    public class LogRequest : ImagineRequest
    {
        public RawLogEntry[] Entries { get; set; }
    }
}
