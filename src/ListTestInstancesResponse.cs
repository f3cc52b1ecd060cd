/*
 * Returns the student's diagnostic test instances as an array.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListTestInstancesResponse : ImagineResponse
    {
        public DiagnosticUtilityTestInstance[] TestInstances { get; set; }
    }
}
