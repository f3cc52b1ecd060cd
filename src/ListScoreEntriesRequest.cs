/*
 * Secure request for one student's score entries.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListScoreEntriesRequest : ImagineSecureRequest
    {
        public StudentEx Student { get; set; }
    }
}
