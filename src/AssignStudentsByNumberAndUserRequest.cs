/*
 * Asks to assign students to one institution by pairing each student number with a user name.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class AssignStudentsByNumberAndUserRequest : ImagineSecureRequest
    {
        public StudentImportDefResultResponse.StudentNumberAndUserName[] StudentNumberToUserName { get; set; }
        public long InstitutionId { get; set; }
    }
}
