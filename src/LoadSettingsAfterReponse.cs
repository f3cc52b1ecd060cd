/*
 * Returns settings changed after a time as an ObjectValue dictionary keyed by name, so each name
 * appears once.
 */
using System;
using System.Collections.Generic;
using Agatha.Common;
using Imagine.Common.Settings.Data;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSettingsAfterReponse : ImagineResponse
    {
        public DateTime LastModifiedTime { get; set; }
        public Dictionary<string, ObjectValue> SettingLookup { get; set; }
    }
}
