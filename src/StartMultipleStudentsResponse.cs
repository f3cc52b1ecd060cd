/*
 * Returns one start response per student in an array.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class StartMultipleStudentsResponse : ImagineResponse
    {
        public StartStudentResponse[] Students { get; set; }
    }
}
