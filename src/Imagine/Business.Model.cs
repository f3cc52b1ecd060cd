// Business model types carried by the messages. The messages read none of their members, so each
// is an empty class here.
namespace Imagine.Business.Model
{
    /// <summary>
    /// The login reply in the example serializes a UserEx with XmlSerializer, which needs a public
    /// parameterless constructor; the implicit one serves, and with no members the instance is
    /// written as an empty element and read back as a new UserEx.
    /// </summary>
    public class UserEx
    {
    }

    public class User
    {
    }

    public class StudentEx
    {
    }

    public class Student
    {
    }

    public class GroupEx
    {
    }

    public class Group
    {
    }

    public class Institution
    {
    }

    public class InstitutionEx
    {
    }

    public class SessionState
    {
    }

    public class ResultStatus
    {
    }

    public class StudentUnassignedAssignment
    {
    }

    public class StudentGroupAssignmentEx
    {
    }

    public class StudentGroupAssignment
    {
    }

    public class InstitutionMediaServer
    {
    }

    public class StudentGroupLicense
    {
    }

    public class Photo
    {
    }

    public class ScoreEntry
    {
    }

    public class SequenceLogEntry
    {
    }

    public class PlacementData
    {
    }

    public class DiagnosticUtilityTestInstance
    {
    }

    public class DiagnosticUtilityTestQuestionInstance
    {
    }

    public class GetNextActivityInfo
    {
    }

    public class ActivityResultInfo
    {
    }

    public class GetActivityMediaInfo
    {
    }

    public class ActivityMediaInfo
    {
    }

    public class SessionTerminatedInfo
    {
    }

    public class RecordingsInfo
    {
    }

    public class SavedActivityProgressData
    {
    }

    public class GetActivityPrintout
    {
    }

    public class ActivityPrintoutResult
    {
    }

    /// <summary>
    /// File format of a student import or export.
    /// </summary>
    public enum ImportExportFormat
    {
        /// <summary>
        /// As the only member, Csv has the value 0, which is the enum's default, so a field of this
        /// type that is never set reads as Csv. StringToEnumHelper.Convert turns the name "Csv"
        /// back into this member.
        /// </summary>
        Csv
    }
}
