/*
 * Secure request carrying the student group assignments to update.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateStudentGroupsExRequest : ImagineSecureRequest
    {
        public StudentGroupAssignmentEx[] StudentGroups { get; set; }
    }
}
