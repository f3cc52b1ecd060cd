using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// Echoes the setting name back, together with whether it exists.
    /// </summary>
    public class SettingExistsResponse : ImagineResponse
    {
        public string SettingName { get; set; }
        public bool Exists { get; set; }
    }
}
