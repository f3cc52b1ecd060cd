/*
 * Returns settings changed after a time as a list of name and serialized value pairs, plus the
 * latest modified time.
 */
using System;
using System.Collections.Generic;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSerializedSettingsAfterResponse : ImagineResponse
    {
        public DateTime LastModifiedTime { get; set; }
        public List<SerializedSettingInfo> SerializedSettingLookup { get; set; }
        /// <summary>
        /// One list entry; a list, unlike a dictionary, does not stop two entries from sharing a
        /// name.
        /// </summary>
        public class SerializedSettingInfo
        {
            public string SettingName { get; set; }
            public string SerializedSettingValue { get; set; }
        }
    }
}
