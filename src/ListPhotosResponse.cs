/*
 * Returns the array of photo records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListPhotosResponse : ImagineResponse
    {
        public Photo[] Photos { get; set; }
    }
}
