/*
 * Returns the array of user records after creation.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class CreateUsersResponse : ImagineResponse
    {
        public UserEx[] Users { get; set; }
    }
}
