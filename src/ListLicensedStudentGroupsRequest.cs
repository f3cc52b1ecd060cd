/*
 * Empty request asking for licensed student groups.
 */
using Agatha.Common;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListLicensedStudentGroupsRequest : ImagineRequest
    {
    }
}
