/*
 * Secure request carrying the user records to create.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateUsersRequest : ImagineSecureRequest
    {
        public UserEx[] Users { get; set; }
    }
}
