/*
 * Sends the client's shared code version string as a public field.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
	public class RequiredSharedCodeVersionRequest : ImagineRequest
	{
		public string ClientSharedCodeVersion;
	}
}
