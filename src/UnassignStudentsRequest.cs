/*
 * Secure request listing the student group assignments to remove.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UnassignStudentsRequest : ImagineSecureRequest
    {
        public StudentGroupAssignmentEx[] Assignments { get; set; }
    }
}
