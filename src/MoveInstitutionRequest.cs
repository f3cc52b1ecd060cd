/*
 * Moves the given institutions under a single parent institution.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class MoveInstitutionRequest : ImagineSecureRequest
    {
        public InstitutionEx[] Institutions { get; set; }
        public InstitutionEx Parent { get; set; }
    }
}
