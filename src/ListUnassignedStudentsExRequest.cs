/*
 * Lists unassigned students, with a flag for global unassignment.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUnassignedStudentsExRequest : ImagineSecureRequest
    {
        public bool GloballyUnassigned { get; set; }
    }
}
