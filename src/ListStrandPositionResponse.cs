/*
 * Returns the placement data records for the student.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListStrandPositionResponse : ImagineResponse
    {
        public PlacementData[] PlacementData { get; set; }
    }
}
