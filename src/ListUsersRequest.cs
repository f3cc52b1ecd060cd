/*
 * Lists users for the institution named by a byte token.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUsersRequest : ImagineRequest
    {
        public byte[] InstitutionIdToken { get; set; }
    }
}
