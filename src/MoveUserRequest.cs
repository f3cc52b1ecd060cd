/*
 * Moves the given users into a single institution.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class MoveUserRequest : ImagineSecureRequest
    {
        public UserEx[] Users { get; set; }
        public InstitutionEx Institution { get; set; }
    }
}
