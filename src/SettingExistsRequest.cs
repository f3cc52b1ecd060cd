using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// Asks whether a setting with this name exists.
    /// </summary>
    public class SettingExistsRequest : ImagineRequest
    {
        public string SettingName { get; set; }
    }
}
