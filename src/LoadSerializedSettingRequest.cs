/*
 * Asks, by name, for one setting in serialized string form.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSerializedSettingRequest : ImagineRequest
    {
        public string SettingName { get; set; }
    }
}
