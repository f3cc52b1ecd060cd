/*
 * Returns records pairing each unassigned student with its unassigned assignment.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUnassignedStudentsResponse : ImagineResponse
    {
        public StudentUnassignedAssignment[] UnassignedStudents { get; set; }
    }
}
