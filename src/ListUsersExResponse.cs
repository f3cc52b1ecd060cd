/*
 * Returns the array of user records found.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListUsersExResponse : ImagineResponse
    {
        public UserEx[] Users { get; set; }
    }
}
