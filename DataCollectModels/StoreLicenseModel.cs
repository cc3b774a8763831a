/*
 * Defines the row shape for a change to a stored count tied to a license. It holds the software
 * id, the machine's number id, MAC and computer name, the old and new stored values, the license
 * code, the public IP and location, and an insert time. Both counts are Int32 and default to 0, so
 * a fresh instance records 0 to 0. The difference between them, for example new 7 minus old 5
 * giving 2, is not kept, so a reader of the row has to compute it.
 */
using System;
using System.Runtime.Serialization;

using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Mapped to table StoreLicense and keyed by the Int64 Id, which has no initializer and so is 0
    /// on a new instance. sNumId is capped at 255 here, against 50 in the login and screen models.
    /// Deserialization through either serializer skips the constructor, so sInsertTime keeps the
    /// incoming value rather than a fresh timestamp.
    /// </summary>
    [Serializable]
    [DataContract]
    [TableAttribute("StoreLicense")]
    [PrimaryKeyAttribute("Id")]
    public class StoreLicenseModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("storelicense"), ComeFieldAttribute("Id"), HasNewNameAttribute(false), RemarkAttribute("记录标识")]
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 软件标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("storelicense"), ComeFieldAttribute("nSoftId"), HasNewNameAttribute(false), RemarkAttribute("软件标识")]
        public virtual Int32 nSoftId { get; set; } = 0;
        /// <summary>
        /// 数字帐号
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("storelicense"), ComeFieldAttribute("sNumId"), HasNewNameAttribute(false), RemarkAttribute("数字帐号")]
        public virtual String sNumId { get; set; } = "";
        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(100), ComeFromAttribute("storelicense"), ComeFieldAttribute("sMacId"), HasNewNameAttribute(false), RemarkAttribute("MAC地址")]
        public virtual String sMacId { get; set; } = "";
        /// <summary>
        /// 计算机名
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("storelicense"), ComeFieldAttribute("sComputerName"), HasNewNameAttribute(false), RemarkAttribute("计算机名")]
        public virtual String sComputerName { get; set; } = "";
        /// <summary>
        /// 旧的收藏值
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("storelicense"), ComeFieldAttribute("nOldStoreNum"), HasNewNameAttribute(false), RemarkAttribute("旧的收藏值")]
        public virtual Int32 nOldStoreNum { get; set; } = 0;
        /// <summary>
        /// 新的收藏值
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("storelicense"), ComeFieldAttribute("nNewStoreNum"), HasNewNameAttribute(false), RemarkAttribute("新的收藏值")]
        public virtual Int32 nNewStoreNum { get; set; } = 0;
        /// <summary>
        /// 授权码
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("storelicense"), ComeFieldAttribute("sLicense"), HasNewNameAttribute(false), RemarkAttribute("授权码")]
        public virtual String sLicense { get; set; } = "";
        /// <summary>
        /// IP地址
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(20), ComeFromAttribute("storelicense"), ComeFieldAttribute("sIp"), HasNewNameAttribute(false), RemarkAttribute("IP地址")]
        public virtual String sIp { get; set; } = "";
        /// <summary>
        /// 地理定位
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(100), ComeFromAttribute("storelicense"), ComeFieldAttribute("sPosition"), HasNewNameAttribute(false), RemarkAttribute("地理定位")]
        public virtual String sPosition { get; set; } = "";
        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("storelicense"), ComeFieldAttribute("sInsertTime"), HasNewNameAttribute(false), RemarkAttribute("插入时间")]
        public virtual String sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
