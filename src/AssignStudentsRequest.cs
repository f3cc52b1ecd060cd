/*
 * Secure request carrying the student group assignments to create.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class AssignStudentsRequest : ImagineSecureRequest
    {
        public StudentGroupAssignmentEx[] Assignments { get; set; }
    }
}
