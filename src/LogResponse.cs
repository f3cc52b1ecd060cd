/*
 * Empty response returned for a log request.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class LogResponse : ImagineResponse
    {

    }
}
