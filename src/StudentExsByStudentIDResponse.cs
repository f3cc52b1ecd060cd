/*
 * Returns the student records found as a list.
 */
using System.Collections.Generic;
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class StudentExsByStudentIDResponse : ImagineResponse
    {
        public List<StudentEx> Students { get; set; }
    }
}
