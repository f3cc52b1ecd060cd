using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// URLs and realm for single sign-on. SsoEnabled says whether the other fields apply.
    /// </summary>
    public class SingleSignOnDetailsResponse : ImagineResponse
    {
        public string DispatcherPageUrl { get; set; }
        public bool SsoEnabled { get; set; }
        public string Realm { get; set; }
        public string EngineRedirectUrl { get; set; }
    }
}
