// Stand-in for bstwcf.ServerConf of the maker's WCF helper library: only the members the program calls.
namespace bstwcf
{
    /// <summary>Where and how to reach one WCF server.</summary>
    public class ServerConf
    {
        public string ServerRemark { get; set; } = string.Empty;

        public string ServerIp { get; set; } = string.Empty;

        public int ServerPort { get; set; }

        public int MetaPort { get; set; }

        public EBindingTypeEx BindingType { get; set; }

        public bool MetaEnabled { get; set; }

        public bool DebugEnabled { get; set; }
    }
}
