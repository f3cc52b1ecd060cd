/*
 * Fetches student records by id, with a sequence data flag defaulting to false.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class StudentExsByStudentIDRequest : ImagineSecureRequest
    {
        public long[] StudentIDs { get; set; }
        public bool GetSequenceData { get; set; }
    }
}
