/*
 * Defines the record shape for the BaderLog table. Each row is one reported event, holding a
 * numeric-id string and a software id together with the network IP, geographic position, MAC
 * address and computer name. It also keeps the reported message and an insert time. The class has
 * no behaviour. Every property carries the same attribute set, whose arguments name the table, the
 * source field and a character limit.
 */
using System;
using System.Runtime.Serialization;
using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Class-level attributes give the table name "BaderLog" and primary key "Id". Each property's
    /// ComeFrom repeats that name in lower case ("baderlog"), and its ComeField repeats the
    /// property name, so renaming a property or the table means changing these strings together.
    /// Under [DataContract], DataContractSerializer writes only [DataMember] members, and every
    /// property here has one. Id has no initializer and starts at 0, and the strings start as ""
    /// rather than null. DataContractSerializer does not run initializers, so these defaults apply
    /// only to instances created with new.
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("BaderLog")]
    [PrimaryKey("Id")]
    public class BaderLogModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("baderlog")]
        [ComeField("Id")]       
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 数字标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("baderlog")]
        [ComeField("sNumId")]       
        [HasNewName(false)]
        [Remark("数字标识")]
        public virtual string sNumId { get; set; } = "";

        /// <summary>
        /// 软件Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("baderlog")]
        [ComeField("nSoftId")]       
        [HasNewName(false)]
        [Remark("软件Id")]
        public virtual int nSoftId { get; set; } = 0;

        /// <summary>
        /// 网络Ip
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("baderlog")]
        [ComeField("sIp")]       
        [HasNewName(false)]
        [Remark("网络Ip")]
        public virtual string sIp { get; set; } = "";

        /// <summary>
        /// 地理定位
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("baderlog")]
        [ComeField("sPosition")]       
        [HasNewName(false)]
        [Remark("地理定位")]
        public virtual string sPosition { get; set; } = "";

        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("baderlog")]
        [ComeField("sMacId")]       
        [HasNewName(false)]
        [Remark("MAC地址")]
        public virtual string sMacId { get; set; } = "";

        /// <summary>
        /// 计算机名
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("baderlog")]
        [ComeField("sComputerName")]       
        [HasNewName(false)]
        [Remark("计算机名")]
        public virtual string sComputerName { get; set; } = "";

        /// <summary>
        /// 上报消息
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("baderlog")]
        [ComeField("sMsg")]       
        [HasNewName(false)]
        [Remark("上报消息")]
        public virtual string sMsg { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("baderlog")]
        [ComeField("sInsertTime")]       
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
