/*
 * Defines the row shape for a product's extra record, linking a software id to a try-scheme text
 * of up to 200 characters. Unlike the other models, its key is the Int32 nId rather than an Int64
 * Id, and the insert time is stamped from DateTimeEx.GetCurrTime whenever an instance is
 * constructed.
 */
using System;
using System.Runtime.Serialization;

using bstcs.Util;

namespace DataCollect.Models
{
    [Serializable]
    [DataContract]
    [TableAttribute("ProductExtInfo")]
    [PrimaryKeyAttribute("nId")]
    public class ProductExtModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("productextinfo"), ComeFieldAttribute("nId"), HasNewNameAttribute(false), RemarkAttribute("记录标识")]
        public virtual Int32 nId { get; set; }
        /// <summary>
        /// Software identifier, described only by its remark. It defaults to 0, as does the key
        /// nId, which has no initializer.
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("productextinfo"), ComeFieldAttribute("nSoftId"), HasNewNameAttribute(false), RemarkAttribute("软件标识")]
        public virtual Int32 nSoftId { get; set; } = 0;
        /// <summary>
        /// 试用方案
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(200), ComeFromAttribute("productextinfo"), ComeFieldAttribute("sTryScheme"), HasNewNameAttribute(false), RemarkAttribute("试用方案")]
        public virtual String sTryScheme { get; set; } = "";
        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("productextinfo"), ComeFieldAttribute("sInsertTime"), HasNewNameAttribute(false), RemarkAttribute("插入时间")]
        public virtual String sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
