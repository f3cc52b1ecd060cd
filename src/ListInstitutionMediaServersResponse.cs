/*
 * Returns an institution's media servers in two forms: a plain URL list and richer server records.
 */
using Agatha.Common;
using Imagine.Business.Model;
using Imagine.Common.Attributes;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListInstitutionMediaServersResponse : ImagineResponse
    {
        /// <summary>
        /// Its attribute marks this URL list as superseded by MediaServers.
        /// </summary>
        [DeprecatedSharedCode("Use MediaServers property instead of MediaServerUrls as it communicates media server priority", "5/12/2014", "13.3.26.2")]
        public string[] MediaServerUrls { get; set; }
        public InstitutionMediaServer[] MediaServers { get; set; }
    }
}
