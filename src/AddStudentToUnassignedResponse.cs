/*
 * Returns the unassigned records plus the ids of students already assigned elsewhere.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class AddStudentToUnassignedResponse : ImagineResponse
    {
        public StudentUnassignedAssignment[] UnassignedStudents { get; set; }
        /// <summary>
        /// Ids are plain longs, separate from the records echoed in UnassignedStudents.
        /// </summary>
        public long[] StudentsAlreadyAssigned { get; set; }
    }
}
