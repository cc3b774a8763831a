// Stand-in for Cross.Models.VideoModel of the maker's shared client/server data library: only the members the program calls.
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>A help video record (entity of DataCollect.BLL.VideoBLL).</summary>
    [DataContract]
    public class VideoModel
    {
    }
}
