using Agatha.Common;
using Imagine.Business.Model;
using Imagine.Common.DataStructures.Serialization;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// Returns the assignments as they were stored.
    /// </summary>
    public class AssignStudentsResponse : ImagineResponse
    {
        public StudentGroupAssignmentEx[] Assignments { get; set; }
    }
}
