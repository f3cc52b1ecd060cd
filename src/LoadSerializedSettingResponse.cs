/*
 * Returns one setting's name, last modified time and its value as a string, not as an ObjectValue.
 */
using System;
using Agatha.Common;
using Imagine.Common.Settings.Data;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSerializedSettingResponse : ImagineResponse
    {
        public string SettingName { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public string SerializedSettingValue { get; set; }
    }
}
