/*
 * Asks, by student id, whether students can be run.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class CanRunStudentsRequest : ImagineRequest
    {
        public long StudentId { get; set; }
    }
}
