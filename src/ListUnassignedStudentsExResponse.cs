/*
 * Returns the unassigned students as an array of student records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUnassignedStudentsExResponse : ImagineResponse
    {
        public StudentEx[] Students { get; set; }
    }
}
