/*
 * Returns the licensed student groups as license records.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListLicensedStudentGroupsResponse : ImagineResponse
    {
        public StudentGroupLicense[] StudentGroups { get; set; }
    }
}
