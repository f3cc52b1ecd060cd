/*
 * Returns the sequence log entries as an array.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListSequenceLogEntriesResponse : ImagineResponse
    {
        public SequenceLogEntry[] LogEntries { get; set; }
    }
}
