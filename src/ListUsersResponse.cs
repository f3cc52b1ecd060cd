/*
 * Returns the array of plain user records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUsersResponse : ImagineResponse
    {
        public User[] Users { get; set; }
    }
}
