/*
 * Declares the message types exchanged with the service for sessions, login, single sign-on,
 * machine tokens, groups, institutions, server information, and bulk import and export of
 * students, users and schools. Most pair a request deriving from ImagineRequest or
 * ImagineSecureRequest with a response deriving from ImagineResponse, and they carry data only.
 * Import and export run as jobs: one request returns a JobID string, and later requests pass it
 * back to poll progress, cancel, or fetch results. Several contracts keep an enum member beside a
 * string member whose getter and setter convert to and from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Imagine.Business.Model;
using System.Xml.Serialization;
using Model = Imagine.Business.Model;
using Common = Imagine.Common;

namespace Imagine.Services.RequestsAndResponses
{
    /// <summary>
    /// ImagineSecureRequest adds no members; its parameterless constructor runs the base one, so
    /// Key starts empty. Requests deriving from it differ from plain ImagineRequest subclasses only
    /// by that base type, and ImagineRequest lists it with XmlInclude.
    /// </summary>
    [DataContract]
    public class ImagineSecureRequest : ImagineRequest
    {
        public ImagineSecureRequest()
            : base()
        {
        }
    }

    public class SessionTokenRequest : ImagineSecureRequest
    {
    }

    public class SessionTokenResponse : ImagineResponse
    {
        public byte[] Token { get; set; }
    }

    /// <summary>
    /// TokenType is nested in AuthenticationTypes, so code names it AuthenticationTypes.TokenType,
    /// as MachineTokenContentsResponse does.
    /// </summary>
    public class AuthenticationTypes
    {
        public enum TokenType
        {
            Institution,
            User,
            Group,
            Unknown,
            /// <summary>
            /// Student comes after Unknown, so its underlying value is 4; values added after it
            /// leave the earlier ones unchanged.
            /// </summary>
            Student
        }
    }

    public class AuthenticationRequest : ImagineRequest
    {
        public string Account { get; set; }
    }
    
    public class AuthenticationResponse : ImagineResponse
    {
        /// <summary>
        /// No property of AuthenticationResponse has this type; the response carries only
        /// EncryptedResponse bytes, while AlreadyAuthenticatedLoginResponse returns an
        /// AuthenticationInfo directly as AuthInfo.
        /// </summary>
        public class AuthenticationInfo 
        {
            public UserEx User { get; set; }

            public byte[] Token { get; set; }
        }

        public byte[] EncryptedResponse { get; set; }
    }

    public class StudentAuthenticationRequest : ImagineRequest
    {
        public string StudentNumber { get; set; }
    }
    
    public class StudentAccountAuthenticationRequest : ImagineRequest
    {
        public string StudentAccount { get; set; }
    }

    public class StudentAuthenticationResponse : ImagineResponse
    {
        /// <summary>
        /// Like AuthenticationInfo, this nested type pairs a student with a token but is not a
        /// property of its response, which returns only EncryptedResponse.
        /// </summary>
        public class StudentAuthenticationInfo 
        {
            public StudentEx Student { get; set; }

            public byte[] Token { get; set; }
        }

        public byte[] EncryptedResponse { get; set; }
    }

    public class AlreadyAuthenticatedLoginRequest : ImagineRequest
    {
        public string Account { get; set; }
    }
    
    public class AlreadyAuthenticatedLoginResponse : ImagineResponse
    {
        public AuthenticationResponse.AuthenticationInfo AuthInfo { get; set; }
    }

    public class SingleSignOnUserNameRequest : ImagineRequest
    {
    }

    /// <summary>
    /// ResponseDetails and Signature are plain strings carried unchanged; the two single sign-on
    /// login requests, one for users and one for students, share this shape and differ only in
    /// their responses.
    /// </summary>
    public class SingleSignOnLoginUserRequest : ImagineSecureRequest
    {
        public string ResponseDetails { get; set; }
        public string Signature { get; set; }
    }

    public class SingleSignOnLoginUserResponse : ImagineResponse
    {
        public byte[] Token { get; set; }
        public UserEx User { get; set; }
    }

    public class SingleSignOnLoginStudentRequest : ImagineSecureRequest
    {
        public string ResponseDetails { get; set; }
        public string Signature { get; set; }
    }

    public class SingleSignOnLoginStudentResponse : ImagineResponse
    {
        public byte[] Token { get; set; }
        public StudentEx Student { get; set; }
    }

    public class SingleSignOnUserNameResponse : ImagineResponse
    {
        public string Account { get; set; }
    }

    /// <summary>
    /// SessionState appears in both this request and its response, so a caller sends one state and
    /// receives one back beside the Boolean Result.
    /// </summary>
    public class AnyUserWithPasswordRequest : ImagineRequest
    {
        public byte[] Token { get; set; }
        public SessionState SessionState { get; set; }
    }

    public class AnyUserWithPasswordResponse : ImagineResponse
    {
        public bool Result { get; set; }
        public SessionState SessionState { get; set; }
    }

    /// <summary>
    /// Location is typed as object, so DataContractSerializer needs this KnownType list to handle
    /// the runtime types it may hold; the six listed types are the group, user and institution
    /// types in plain and extended forms.
    /// </summary>
    [KnownType(typeof(GroupEx))]
    [KnownType(typeof(UserEx))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Group))]
    [KnownType(typeof(Institution))]
    [KnownType(typeof(InstitutionEx))]
    public class MachineAuthorizationTokenRequest : ImagineSecureRequest
    {
        public object Location { get; set; }
    }

    public class MachineAuthorizationTokenResponse : ImagineResponse
    {
        public byte[] Token { get; set; }
    }

    public class MachineTokenContentsRequest : ImagineSecureRequest
    {
    }

    [DataContract]
    public class MachineTokenContentsResponse : ImagineResponse
    {
        /// <summary>
        /// Token and TokenStr are both data members that hold the same value. With no Order set,
        /// members are read in alphabetical order, so TokenStr is read after Token and its setter's
        /// conversion decides the final Token.
        /// </summary>
        [DataMember, Common.Attributes.DeprecatedSharedCode("Change Token [DataMember] attribute to [XmlIgnore] to remove direct enum serialization.","5/19/2014","13.5.34.17")]
        public AuthenticationTypes.TokenType Token { get; set; }

        [DataMember]
        public string TokenStr
        {
            // The getter gives the enum name, for example "Student" for TokenType.Student, and the
            // setter converts that name back.
            get { return Token.ToString(); }
            set{ Token = Common.StringToEnumHelper.Convert<AuthenticationTypes.TokenType>(value); }
        }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Extended { get; set; }
    }

    public class GetUpdatedCurrentUserExRequest : ImagineSecureRequest
    {
    }

    public class GetUpdatedCurrentUserExResponse : ImagineResponse
    {
        public UserEx UserEx { get; set; }
    }

    /// <summary>
    /// FeatureRequest derives from ImagineRequest directly and sends two language flags; the
    /// matching FeatureResponse returns a single Boolean rather than one per flag.
    /// </summary>
    [DataContract]
    public class FeatureRequest : ImagineRequest
    {
        [DataMember]
        public bool NeedEnglish { get; set; }
        [DataMember]
        public bool NeedSpanish { get; set; }

    }

    [DataContract]
    public class FeatureResponse : ImagineResponse
    {
        [DataMember]
        public bool FeaturesAreSupported { get; set; }
    }

    public class CreateGroupRequest : ImagineSecureRequest
    {
        public GroupEx[] Groups { get; set; }
    }

    public class CreateGroupResponse : ImagineResponse
    {
        public GroupEx[] Groups { get; set; }
    }

    /// <summary>
    /// ListGroupsRequest and ListInstitutionsRequest derive from ImagineRequest, not
    /// ImagineSecureRequest, and identify the institution by a byte-array token instead of a
    /// numeric id; their Ex variants take numeric ids and return extended types.
    /// </summary>
    public class ListGroupsRequest : ImagineRequest
    {
        public byte[] InstitutionIdToken { get; set; }
    }

    public class ListGroupsResponse : ImagineResponse
    {
        public Group[] Groups { get; set; }
    }

    public class ListGroupsExRequest : ImagineSecureRequest
    {
        /// <summary>
        /// DirectDescendantsOnly is a flag sent beside UserIds; ListInstitutionsExRequest uses the
        /// same flag with InstitutionIds.
        /// </summary>
        public bool DirectDescendantsOnly { get; set; }
        public long[] UserIds { get; set; }
    }

    public class ListGroupsExResponse : ImagineResponse
    {
        public GroupEx[] Groups { get; set; }
    }

    public class UpdateGroupRequest : ImagineSecureRequest
    {
        public GroupEx[] Groups { get; set; }
    }

    public class DeleteGroupRequest : ImagineSecureRequest
    {
        public GroupEx[] Groups { get; set; }
    }

    /// <summary>
    /// Request for ServerInfo
    /// </summary>
    public class ServerInfoRequest : ImagineRequest
    {
    }

    /// <summary>
    /// Response for ServerInfo
    /// </summary>
    public class ServerInfoResponse : ImagineResponse
    {
        public string ServerVersion { get; set; }
        public string[] DriveInfos { get; set; }
        /// <summary>
        /// DatabaseID is a Guid, so it defaults to Guid.Empty when not set.
        /// </summary>
        public Guid DatabaseID { get; set; }
    }
    
    [DataContract]
    public class StudentExportRequest : ImagineSecureRequest
    {
        /// <summary>
        /// Format and FormatStr follow the same paired pattern as Token and TokenStr in
        /// MachineTokenContentsResponse; FormatStr sorts after Format, so its setter runs last on
        /// read.
        /// </summary>
        [DataMember, Common.Attributes.DeprecatedSharedCode("Change Format [DataMember] attribute to [XmlIgnore] to remove direct enum serialization.","5/19/2014","13.5.34.17")]
        public Model.ImportExportFormat Format { get; set; }
        [DataMember]
        public string FormatStr
        {
            get { return Format.ToString(); }
            set { Format = Common.StringToEnumHelper.Convert<Model.ImportExportFormat>(value); }
        }

        [DataMember]
        public long InstitutionId { get; set; }
        [DataMember]
        public long UserId { get; set; }
        [DataMember]
        public long[] StudentIds { get; set; }
    }
    public class StudentExportResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }
    
    [DataContract]
    public class StudentImportDefFileRequest : ImagineSecureRequest
    {
        /// <summary>
        /// This is the same Format and FormatStr pairing; here the attributes sit on separate lines
        /// but have the same effect.
        /// </summary>
        [Common.Attributes.DeprecatedSharedCode("Change Format [DataMember] attribute to [XmlIgnore] to remove direct enum serialization.","5/19/2014","13.5.34.17")]
        [DataMember]
        public Model.ImportExportFormat Format { get; set; }
        [DataMember]
        public string FormatStr
        {
            get { return Format.ToString(); }
            set { Format = Common.StringToEnumHelper.Convert<Model.ImportExportFormat>(value); }
        }
        [DataMember]
        public byte[] File { get; set; }
        /// <summary>
        /// GroupId is nullable, so a request may leave the group unset; InstitutionId is always
        /// present.
        /// </summary>
        [DataMember]
        public long? GroupId { get; set; }
        [DataMember]
        public long InstitutionId { get; set; }
    }
    public class StudentImportDefResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }
    /// <summary>
    /// StudentImportSifRequest sends students that are already built as StudentEx objects rather
    /// than a file, with the same optional GroupId.
    /// </summary>
    public class StudentImportSifRequest : ImagineSecureRequest
    {
        public List<StudentEx> Students { get; set; }
        public long? GroupId { get; set; }
    }

    public class ImportExportProgressRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }
    
    public class ImportCancelRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    public class ImportCancelResponse : ImagineResponse
    {
        public bool Cancelling { get; set; }
    }

    /// <summary>
    /// Complete is a separate flag, not computed from Current and Total, so a reader should check
    /// it rather than compare the counts.
    /// </summary>
    public class ImportExportProgressResponse : ImagineResponse
    {
        public int  Total { get; set; }
        public int  Current { get; set; }
        public bool Complete { get; set; }
    }

    public class ExportResultRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    [DataContract]
    public class ExportResultResponse : ImagineResponse
    {
        /// <summary>
        /// ExportResultResponse repeats the Format and FormatStr pairing; Bytes holds the exported
        /// content in that format.
        /// </summary>
        [DataMember, Common.Attributes.DeprecatedSharedCode("Change Format [DataMember] attribute to [XmlIgnore] to remove direct enum serialization.","5/19/2014","13.5.34.17")]
        public Model.ImportExportFormat Format { get; set; }
        [DataMember]
        public string FormatStr
        {
            get { return Format.ToString(); }
            set { Format = Common.StringToEnumHelper.Convert<Model.ImportExportFormat>(value); }
        }

        [DataMember]
        public byte[] Bytes { get; set; }
    }

    public class ImportDefResultRequest : ImagineSecureRequest
    {
        public string JobID    { get; set; }
    }

    public class StudentImportDefResultResponse : ImagineResponse
    {
        /// <summary>
        /// The constructor creates only Errors and Status; the student and assignment lists stay
        /// null until set, so readers must check them for null.
        /// </summary>
        public StudentImportDefResultResponse()
        {
            Errors = new List<ImportError>();
            Status = new ResultStatus();
        }

        /// <summary>
        /// StudentNumberAndUserName is compared by value on both strings, so lists of assignments
        /// can be searched or deduplicated with the default comparer.
        /// </summary>
        public class StudentNumberAndUserName : IEquatable<StudentNumberAndUserName>
        {
            /// <summary>
            /// Equals dereferences other without a null check, so a null argument throws; it
            /// implements IEquatable, so collections that use the default comparer call it.
            /// </summary>
            public bool Equals(StudentNumberAndUserName other)
            {
                return StudentNumber == other.StudentNumber && UserName == other.UserName;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // The hash is hash(StudentNumber) times 397, XOR hash(UserName), with null
                    // counting as 0, so two pairs that are Equal always share a hash; with both
                    // strings null the result is 0. unchecked lets the multiplication wrap on
                    // overflow instead of throwing.
                    return ((StudentNumber != null ? StudentNumber.GetHashCode() : 0) * 397) ^ (UserName != null ? UserName.GetHashCode() : 0);
                }
            }

            public string StudentNumber { get; set; }
            public string UserName { get; set; }
        }

        public List<StudentEx>              StudentsCreated { get; set; }
        public List<StudentEx>              StudentsToCreate { get; set; }
        public List<StudentEx>              StudentsToModify { get; set; }
        public List<StudentEx>              StudentsToDelete { get; set; }
        public List<StudentNumberAndUserName>  AssignmentsForNewStudents { get; set; }
        public List<StudentNumberAndUserName>  AssignmentsForExistingStudents { get; set; }
        public List<ImportError>            Errors { get; set; }
        public ResultStatus                 Status { get; set; }
    }

    public class UserImportDefFileRequest : ImagineSecureRequest
    {
        public byte[] File { get; set; }

        public long InstitutionId { get; set; }
    }

    public class UserImportDefResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }

    public class UserImportDefResultRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    public class UserImportDefResultResponse : ImagineResponse
    {
        /// <summary>
        /// As in the student result, only Errors and Status are created here; the three user lists
        /// start null.
        /// </summary>
        public UserImportDefResultResponse()
        {
            Errors = new List<ImportError>();
            Status = new ResultStatus();
        }

        public List<UserEx> UsersToCreate { get; set; }

        public List<UserEx> UsersToModify { get; set; }

        public List<UserEx> UsersToDelete { get; set; }

        public List<ImportError> Errors { get; set; }

        public ResultStatus Status { get; set; }
    }

    public class UserImportRequest : ImagineSecureRequest
    {
        /// <summary>
        /// The three lists use the same types as the lists in UserImportDefResultResponse.
        /// </summary>
        public string ComponentName { get; set; }

        public List<UserEx> UsersToCreate { get; set; }

        public List<UserEx> UsersToModify { get; set; }

        public List<UserEx> UsersToDelete { get; set; }

        public bool IsManualImport { get; set; }
    }

    public class UserImportResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }

    public class UserImportResultRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    public class SchoolImportDefFileRequest : ImagineSecureRequest
    {
        public byte[] File { get; set; }        
    }

    public class SchoolImportDefResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }

    public class SchoolImportDefResultRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    public class SchoolImportDefResultResponse : ImagineResponse
    {
        /// <summary>
        /// As in the other result responses, only Errors and Status are created; the school lists
        /// stay null.
        /// </summary>
        public SchoolImportDefResultResponse()
        {
            Errors = new List<ImportError>();
            Status = new ResultStatus();
        }

        public List<InstitutionEx> SchoolsToCreate { get; set; }

        public List<InstitutionEx> SchoolsToModify { get; set; }

        public List<InstitutionEx> SchoolsToDelete { get; set; }

        public List<ImportError> Errors { get; set; }

        public ResultStatus Status { get; set; }
    }

    public class SchoolImportRequest : ImagineSecureRequest
    {
        public string ComponentName { get; set; }

        public List<InstitutionEx> SchoolsToCreate { get; set; }

        public List<InstitutionEx> SchoolsToModify { get; set; }

        public List<InstitutionEx> SchoolsToDelete { get; set; }
    }

    public class SchoolImportResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }

    public class SchoolImportResultRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    public class StudentImportRequest : ImagineSecureRequest
    {
        public string ComponentName { get; set; }

        public long InstitutionId { get; set; }

        public long? GroupId { get; set; }

        public List<StudentEx> StudentsToCreate { get; set; }

        public List<StudentEx> StudentsToModify { get; set; }

        public List<StudentEx> StudentsToDelete { get; set; }

        /// <summary>
        /// The assignment lists reuse the type nested in StudentImportDefResultResponse, so its
        /// value-based Equals and GetHashCode apply here too.
        /// </summary>
        public List<StudentImportDefResultResponse.StudentNumberAndUserName> AssignmentsForNewStudents { get; set; }

        public List<StudentImportDefResultResponse.StudentNumberAndUserName> AssignmentsForExistingStudents { get; set; }

        public bool IsManualImport { get; set; }
    }

    public class StudentImportResponse : ImagineResponse
    {
        public string JobID { get; set; }
    }

    public class ImportResultRequest : ImagineSecureRequest
    {
        public string JobID { get; set; }
    }

    public class ImportResultResponse : ImagineResponse
    {
        public string ImportReportTitle { get; set; }
        public string EngineServer { get; set; }
        public string EngineVersion { get; set; }
        public List<string> ImportReportTableHeader { get; set; }
        /// <summary>
        /// ImportReportTable is a list of rows, each a list of cell strings, under the column names
        /// in ImportReportTableHeader.
        /// </summary>
        public List<List<string>> ImportReportTable { get; set; }
    }
    public class SendImportReportRequest : ImagineSecureRequest
    {
        /// <summary>
        /// The whole ImportResultResponse is embedded as Report, so a result fetched earlier can be
        /// sent on as it is.
        /// </summary>
        public ImportResultResponse Report { get; set; }
    }

    public class ImportCompleteResultRequest : ImagineSecureRequest
    {
        public List<StudentEx> StudentsToCreate { get; set; }

        public byte[] File { get; set; }

        /// <summary>
        /// InstitutionID and GroupID use a capital ID here, unlike InstitutionId and GroupId in the
        /// other import requests, so the member names differ on the wire.
        /// </summary>
        public long InstitutionID { get; set; }

        public long? GroupID { get; set; }
    }

    public class ImportCompleteResultResponse : ImagineResponse
    {
        public List<StudentEx> StudentsCreated { get; set; }
        
        public List<ImportError> Errors { get; set; }
    }

    /// <summary>
    /// ImportError pairs one message with a list of detail strings; the result responses hold lists
    /// of it.
    /// </summary>
    public class ImportError
    {
        public string Error { get; set; }

        public List<string> ErrorDetails { get; set; }
    }
    public class CreateInstitutionRequest : ImagineSecureRequest
    {
        public InstitutionEx Institution { get; set; }

        /// <summary>
        /// UserName for admin account
        /// </summary>
        public String AdminUser { get; set; }
    }

    public class CreateInstitutionResponse : ImagineResponse
    {
        public long Id { get; set; }
    }

    public class ListInstitutionsRequest : ImagineRequest
    {
        public byte[] InstitutionIdToken { get; set; }
    }

    public class ListInstitutionsResponse : ImagineResponse
    {
        public Institution[] Institutions { get; set; }
    }

    public class ListInstitutionsExRequest : ImagineSecureRequest
    {
        public bool DirectDescendantsOnly { get; set; }
        public long[] InstitutionIds{ get; set; }
    }

    public class ListInstitutionsExResponse : ImagineResponse
    {
        public InstitutionEx[] Institutions { get; set; }
    }
    
    public class GetStudentUiMetaDataForEditRequest : ImagineSecureRequest
    {
        public long ItemId { get; set; }
        public long ItemParentGroupId { get; set; }
        /// <summary>
        /// ItemLexChangeUserId and ItemLexChangeInstitutionId are nullable, unlike ItemId and
        /// ItemParentGroupId, so either may be left unset.
        /// </summary>
        public long? ItemLexChangeUserId { get; set; }
        public long? ItemLexChangeInstitutionId { get; set; }
    }

    public class GetStudentUiMetaDataForEditResponse : ImagineResponse
    {
        public InstitutionEx InstitutionEx{ get; set; }
        public string LexChangeUserDisplayName { get; set; }
        public string LexChangeInstitutionDisplayName { get; set; }
    }

    public class GetStudentUiMetaDataForAddRequest : ImagineSecureRequest
    {
        public long InstitutionId { get; set; }
    }

    public class GetStudentUiMetaDataForAddResponse : ImagineResponse
    {
        public InstitutionEx InstitutionEx{ get; set; }
    }

    /// <summary>
    /// This request has the same four fields as GetStudentUiMetaDataForEditRequest, and its
    /// response has the same three members.
    /// </summary>
    public class GetInstitutionUiMetaDataRequest : ImagineSecureRequest
    {
        public long ItemId { get; set; }
        public long ItemParentGroupId { get; set; }
        public long? ItemLexChangeUserId { get; set; }
        public long? ItemLexChangeInstitutionId { get; set; }
}

    public class GetInstitutionUiMetaDataResponse : ImagineResponse
    {
        public InstitutionEx InstitutionEx{ get; set; }
        public string LexChangeUserDisplayName { get; set; }
        public string LexChangeInstitutionDisplayName { get; set; }
    }
}
