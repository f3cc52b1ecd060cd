/*
 * Returns the student group assignments, in their plain form.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentGroupsResponse : ImagineResponse
    {
        public StudentGroupAssignment[] StudentGroups { get; set; }
    }
}
