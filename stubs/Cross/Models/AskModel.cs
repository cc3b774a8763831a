// Stand-in for Cross.Models.AskModel of the maker's shared client/server data library: only the members the program calls.
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>Request/answer for the address of the business data server.</summary>
    [DataContract]
    public class AskModel
    {
        [DataMember] public string sServerIp { get; set; }
        [DataMember] public int nServerPort { get; set; }
    }
}
