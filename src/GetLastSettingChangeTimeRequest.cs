/*
 * Empty request asking for the last setting change time.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class GetLastSettingChangeTimeRequest : ImagineRequest
    {
    }
}
