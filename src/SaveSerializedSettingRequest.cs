/*
 * Saves one setting whose value is already serialized into a string.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class SaveSerializedSettingRequest : ImagineRequest
    {
        public string SettingName { get; set; }
        public string SerializedSettingValue { get; set; }
    }
}
