/*
 * Replaces an institution's media servers, sent as plain URLs and as server records.
 */
using Agatha.Common;
using Imagine.Business.Model;
using Imagine.Common.Attributes;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateInstitutionMediaServersRequest : ImagineSecureRequest
    {
        public long InstitutionId { get; set; }

        /// <summary>
        /// Its attribute marks this URL list as superseded by MediaServers.
        /// </summary>
        [DeprecatedSharedCode("Use MediaServers property instead of MediaServerUrls as it communicates media server priority", "5/12/2014", "13.3.26.2")]
        public string[] MediaServerUrls { get; set; }
        /// <summary>
        /// These records are the form the attribute names as the replacement.
        /// </summary>
        public InstitutionMediaServer[] MediaServers {get;set;}
    }
}
