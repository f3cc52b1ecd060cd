using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// Returns the saved setting's name and a success flag.
    /// </summary>
    public class SaveSettingResponse : ImagineResponse
    {
        public string SettingName { get; set; }
        public bool Successful { get; set; }
    }
}
