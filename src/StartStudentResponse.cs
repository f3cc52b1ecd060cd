/*
 * Describes a started student: a name, an image, a session time, a password flag, a token and a
 * group type. The group type is exposed both as the enum and as its name string.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Agatha.Common;
using Imagine.Common;
using Imagine.Common.Attributes;
using Imagine.Data.Runtime;

namespace Imagine.Services.RequestsAndResponses
{
    [DataContract]
    public class StartStudentResponse : ImagineResponse
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public int SessionTime { get; set; }

        [DataMember]
        public bool HasPassword { get; set; }

        [DataMember]
        public byte[] Token { get; set; }

        /// <summary>
        /// The attribute's note asks for this enum member to stop being serialized directly,
        /// leaving the string form.
        /// </summary>
        [DeprecatedSharedCode("Change GroupTypeId [DataMember] attribute to [XmlIgnore] to remove direct enum serialization.", "5/12/2014", "13.3.26.2")]
        [DataMember]
        public GroupType GroupTypeId { get; set; }

        [DataMember]
        public string GroupTypeIdStr { get { return GroupTypeId.ToString(); } set { GroupTypeId = StringToEnumHelper.Convert<GroupType>(value); } }
    }
}
