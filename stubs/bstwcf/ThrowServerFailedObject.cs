// Stand-in for bstwcf.ThrowServerFailedObject of the maker's WCF helper library: only the members the program calls.
using System.Runtime.Serialization;

namespace bstwcf
{
    /// <summary>Detail of a fault a server reports (FaultContract of the services).</summary>
    [DataContract]
    public class ThrowServerFailedObject
    {
    }
}
