/*
 * Returns an array of student group assignment records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class AssignStudentsResponse : ImagineResponse
    {
        public StudentGroupAssignmentEx[] Assignments { get; set; }
    }
}
