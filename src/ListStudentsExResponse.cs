/*
 * Returns the array of student records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentsExResponse : ImagineResponse
    {
        public StudentEx[] Students { get; set; }
    }
}
