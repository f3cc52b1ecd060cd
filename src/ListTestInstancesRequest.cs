/*
 * Secure request for one student's test instances.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListTestInstancesRequest : ImagineSecureRequest
    {
        public StudentEx Student { get; set; }
    }
}
