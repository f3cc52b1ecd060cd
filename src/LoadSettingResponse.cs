/*
 * Returns one setting's name, last modified time and its value as an ObjectValue.
 */
using System;
using Agatha.Common;
using Imagine.Common.Settings.Data;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSettingResponse : ImagineResponse
    {
        public string SettingName { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public ObjectValue SettingValue { get; set; }
    }
}
