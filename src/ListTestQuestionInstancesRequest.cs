/*
 * Asks for the question instances of one test section instance of a student.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListTestQuestionInstancesRequest : ImagineSecureRequest
    {
        public StudentEx Student { get; set; }
        public long TestSectionInstance { get; set; }
    }
}
