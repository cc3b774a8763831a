// Stand-in for Cross.Models.DomainAskModel of the maker's shared client/server data library: only the members the program calls.
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>Request/answer of the domain (IDC) resolution.</summary>
    [DataContract]
    public class DomainAskModel
    {
        [DataMember] public string sRemark { get; set; }
        [DataMember] public int nSoftId { get; set; }
        [DataMember] public string sServerIp { get; set; }
        [DataMember] public short nServerPort { get; set; }
    }
}
