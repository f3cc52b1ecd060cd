/*
 * Secure request listing the institution records to delete.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class DeleteInstitutionRequest : ImagineSecureRequest
    {
        public Institution[] Institutions { get; set; }
    }
}
