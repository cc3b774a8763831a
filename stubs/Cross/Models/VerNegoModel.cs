// Stand-in for Cross.Models.VerNegoModel of the maker's shared client/server data library: only the members the program calls.
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>Version-negotiation request sent to the portal.</summary>
    [DataContract]
    public class VerNegoModel
    {
        [DataMember] public int nSoftId { get; set; }
        [DataMember] public string sClientVer { get; set; }
        [DataMember] public string sServerVer { get; set; }
        [DataMember] public string sUserName { get; set; }
        [DataMember] public string sNumId { get; set; }
        [DataMember] public string sComputerName { get; set; }
        [DataMember] public string sIp { get; set; }
        [DataMember] public string sPosition { get; set; }
        [DataMember] public string sMacId { get; set; }
    }
}
