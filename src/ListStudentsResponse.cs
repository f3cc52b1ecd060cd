/*
 * Returns the array of plain student records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentsResponse : ImagineResponse
    {
        public Student[] Students { get; set; }
    }
}
