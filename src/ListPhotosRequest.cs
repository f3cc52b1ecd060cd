/*
 * Asks for one institution's photos, starting at an offset and limited to a count.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListPhotosRequest : ImagineRequest
    {
        public int StartOffset { get; set; }
        public int Count { get; set; }
        public long InstitutionID { get; set; }
    }
}
