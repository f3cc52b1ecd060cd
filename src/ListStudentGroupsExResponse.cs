/*
 * Returns the student group assignment records found.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentGroupsExResponse : ImagineResponse
    {
        public StudentGroupAssignmentEx[] StudentGroups { get; set; }
    }
}
