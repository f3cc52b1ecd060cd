/*
 * Updates Lexile settings for institutions and students, with a schedulable flag and the user and
 * institution making the change. Its response's JobId is the same string type
 * LexileSettingsProgressRequest takes.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class UpdateLexileSettingsAsyncRequest : ImagineSecureRequest
    {
        public InstitutionEx[] Institutions { get; set; }
        public long[] StudentIds { get; set; }
        public bool LexIsSchedulable { get; set; }

        public long LexChangeUserId { get; set; }
        public long LexChangeInstitutionId { get; set; }
    }
}
