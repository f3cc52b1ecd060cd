/*
 * Secure request listing the user records to delete.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class DeleteUsersRequest : ImagineSecureRequest
    {
        public User[] Users { get; set; }
    }
}
