/*
 * Secure request carrying the institution records to update.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateInstitutionRequest : ImagineSecureRequest
    {
        public InstitutionEx[] Institutions { get; set; }
    }
}
