/*
 * Secure request carrying the user records to update.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateUsersRequest : ImagineSecureRequest
    {
        public UserEx[] Users { get; set; }
    }
}
