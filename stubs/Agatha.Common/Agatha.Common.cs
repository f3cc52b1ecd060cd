// Stand-in for the Agatha.Common package, which no registry here serves. It holds only the two
// message bases that the library derives from; they carry no members because the library calls none.
using System.Runtime.Serialization;

namespace Agatha.Common
{
    [DataContract]
    public abstract class Request
    {
    }

    [DataContract]
    public abstract class Response
    {
    }
}
