/*
 * Carries student-to-unassigned records to add, as a secure request.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class AddStudentToUnassignedRequest : ImagineSecureRequest
    {
        public StudentUnassignedAssignment[] UnassignedStudents { get; set; }
    }
}
