/*
 * Asks for settings changed after the given time stamp.
 */
using System;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSettingsAfterRequest : ImagineRequest
    {
        public DateTime TimeStamp { get; set; }
    }
}
