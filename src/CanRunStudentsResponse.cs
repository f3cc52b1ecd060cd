/*
 * Answers with one flag for whether students can be run.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class CanRunStudentsResponse : ImagineResponse
    {
        public bool CanRunStudents { get; set; }
    }
}
