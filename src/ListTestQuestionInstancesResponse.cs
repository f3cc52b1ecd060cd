/*
 * Returns the diagnostic test question instances as an array.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListTestQuestionInstancesResponse : ImagineResponse
    {
        public DiagnosticUtilityTestQuestionInstance[] TestQuestionInstances { get; set; }
    }
}
