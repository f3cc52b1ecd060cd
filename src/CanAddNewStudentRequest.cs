/*
 * Secure request asking whether a new student may be added to an institution.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class CanAddNewStudentRequest : ImagineSecureRequest
    {
        public InstitutionEx Institution { get; set; }
    }
}
