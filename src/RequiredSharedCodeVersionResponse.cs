/*
 * Returns the required version and current shared code date as strings.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
	public class RequiredSharedCodeVersionResponse : ImagineResponse
	{
		public string RequiredVersion;
		public string CurrentSharedCodeDate;
	}
}
