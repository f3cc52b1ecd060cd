/*
 * Lists students; GetSequenceData starts true in the constructor, unlike
 * StudentExsByStudentIDRequest's flag, which defaults to false.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStudentsExRequest : ImagineSecureRequest
    {
        public ListStudentsExRequest()
        {
            GetSequenceData = true;
        }

        public bool GetSequenceData { get; set; }
    }
}
