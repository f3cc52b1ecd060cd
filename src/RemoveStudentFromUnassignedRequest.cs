/*
 * Secure request listing student records to take out of unassigned.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class RemoveStudentFromUnassignedRequest : ImagineSecureRequest
    {
        public StudentUnassignedAssignment[] UnassignedStudents { get; set; }
    }
}
