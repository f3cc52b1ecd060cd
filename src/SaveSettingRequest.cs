/*
 * Saves one setting by name, with its value as an ObjectValue.
 */
using Agatha.Common;
using Imagine.Common.Settings.Data;

namespace Imagine.Services.RequestsAndResponses
{
    public class SaveSettingRequest : ImagineRequest
    {
        public string SettingName { get; set; }
        public ObjectValue SettingValue { get; set; }
    }
}
