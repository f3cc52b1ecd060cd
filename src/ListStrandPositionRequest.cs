/*
 * Secure request for one student's strand position data.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStrandPositionRequest : ImagineSecureRequest
    {
        public StudentEx Student { get; set; }
    }
}
