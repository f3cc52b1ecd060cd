/*
 * Asks for serialized settings changed after the given time stamp.
 */
using System;
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadSerializedSettingsAfterRequest : ImagineRequest
    {
        public DateTime TimeStamp { get; set; }
    }
}
