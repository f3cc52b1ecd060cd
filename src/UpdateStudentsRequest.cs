/*
 * Secure request carrying the student records to update.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateStudentsRequest : ImagineSecureRequest
    {
        public StudentEx[] Students { get; set; }
    }
}
