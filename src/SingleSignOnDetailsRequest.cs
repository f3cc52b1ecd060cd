using Agatha.Common;
using Imagine.Business.Model;
using Imagine.Common.Attributes;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// Has no fields. It asks for the single sign-on settings that apply to the caller.
    /// </summary>
    public class SingleSignOnDetailsRequest : ImagineSecureRequest
    {
    }
}
