/*
 * Returns the saved setting's name and a success flag.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class SaveSerializedSettingResponse : ImagineResponse
    {
        public string SettingName { get; set; }
        public bool Successful { get; set; }
    }
}
