// Stand-in for bstwcf.EBindingTypeEx of the maker's WCF helper library: only the members the program calls.
namespace bstwcf
{
    /// <summary>The WCF binding a server is reached with.</summary>
    public enum EBindingTypeEx
    {
        eWebHttpBinding,
        eNetTcpBinding
    }
}
