/*
 * Returns the assigned student ids as an array of longs.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListAssignedStudentIdsResponse : ImagineResponse
    {
        public long[] AssignedStudentIds { get; set; }
    }
}
