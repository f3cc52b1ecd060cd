/*
 * Empty request asking for the names of all settings.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LoadAllSettingNamesRequest : ImagineRequest
    {
    }
}
