/*
 * Returns the array of student records after creation.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateStudentsResponse : ImagineResponse
    {
        public StudentEx[] Students { get; set; }
    }
}
