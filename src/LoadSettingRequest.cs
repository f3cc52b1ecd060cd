/*
 * Asks, by name, for one setting as an object value.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSettingRequest : ImagineRequest
    {
        public string SettingName { get; set; }
    }
}
