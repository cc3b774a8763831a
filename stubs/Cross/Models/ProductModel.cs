// Stand-in for Cross.Models.ProductModel of the maker's shared client/server data library: only the members the program calls.
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>Product information the portal returns with a version negotiation.</summary>
    [DataContract]
    public class ProductModel
    {
    }
}
