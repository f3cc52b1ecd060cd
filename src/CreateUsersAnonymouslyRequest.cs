/*
 * Carries user records without the secure request base type.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateUsersAnonymouslyRequest : ImagineRequest
    {
        public UserEx[] Users { get; set; }
    }
}
