/*
 * Updates strand positions, pairing student records with placement data arrays.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateStrandPositionRequest : ImagineSecureRequest
    {
        public StudentEx[] Students { get; set; }
        public PlacementData[] PlacementData { get; set; }
    }
}
