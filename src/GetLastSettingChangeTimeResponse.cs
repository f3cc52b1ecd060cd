/*
 * Returns one DateTime holding the last setting change time.
 */
using System;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class GetLastSettingChangeTimeResponse : ImagineResponse
    {
        public DateTime LastSettingChangeTime { get; set; }
    }
}
