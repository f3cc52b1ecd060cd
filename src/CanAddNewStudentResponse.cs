/*
 * Answers with a single flag for whether a student can be added.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class CanAddNewStudentResponse : ImagineResponse
    {
        public bool CanAdd { get; set; }
    }
}
