/*
 * Holds two secure requests for media servers: one keyed by an institution record, one keyed by a
 * byte token.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListInstitutionMediaServersRequest : ImagineSecureRequest
    {
        public Institution Institution { get; set; }
    }
    public class ListMediaServersByTokenRequest : ImagineSecureRequest
    {
        public byte[] Token { get; set; }
    }
}
