/*
 * Returns every setting name as a list of strings.
 */
using System.Collections.Generic;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadAllSettingNamesResponse : ImagineResponse
    {
        public List<string> Names { get; set; }
    }
}
