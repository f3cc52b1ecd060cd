/*
 * Secure request for one student's sequence log entries.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListSequenceLogEntriesRequest : ImagineSecureRequest
    {
        public StudentEx Student { get; set; }
    }
}
