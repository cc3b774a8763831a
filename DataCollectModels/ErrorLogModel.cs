/*
 * Carries one error report for the ErrorLog table. It records which install sent the report
 * (sNumId, described as the machine-software unique code, plus nSoftId), a category, a message of
 * up to 500 characters and an extended message of up to 3000. It also holds the account and
 * license in use, the client IP and position, and the insert time. Values are only stored, and the
 * class does not trim them to these limits.
 */
using System;
using System.Runtime.Serialization;
using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Table "ErrorLog", key "Id", with ComeFrom "errorlog". The two message fields split detail by
    /// size: sErrorMsg allows 500 characters and sErrorMsgEx 3000, so a 1200-character message fits
    /// only the second. sNumId (50), nSoftId, sLicense (255), sIp (20) and sPosition (100) use the
    /// same names and limits as in BindModel. Strings default to "", sInsertTime is set from
    /// DateTimeEx.GetCurrTime() at construction, and Id stays 0 until assigned.
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("ErrorLog")]
    [PrimaryKey("Id")]
    public class ErrorLogModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("errorlog")]
        [ComeField("Id")]       
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 机器软件唯一码
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("errorlog")]
        [ComeField("sNumId")]       
        [HasNewName(false)]
        [Remark("机器软件唯一码")]
        public virtual string sNumId { get; set; } = "";

        /// <summary>
        /// 软件标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("errorlog")]
        [ComeField("nSoftId")]       
        [HasNewName(false)]
        [Remark("软件标识")]
        public virtual int nSoftId { get; set; } = 0;

        /// <summary>
        /// 类别
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("errorlog")]
        [ComeField("sType")]       
        [HasNewName(false)]
        [Remark("类别")]
        public virtual string sType { get; set; } = "";

        /// <summary>
        /// 异常信息
        /// </summary>
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("errorlog")]
        [ComeField("sErrorMsg")]       
        [HasNewName(false)]
        [Remark("异常信息")]
        public virtual string sErrorMsg { get; set; } = "";

        /// <summary>
        /// 扩展错误信息
        /// </summary>
        [DataMember]
        [CharsCountLimit(3000)]
        [ComeFrom("errorlog")]
        [ComeField("sErrorMsgEx")]       
        [HasNewName(false)]
        [Remark("扩展错误信息")]
        public virtual string sErrorMsgEx { get; set; } = "";

        /// <summary>
        /// 帐号
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("errorlog")]
        [ComeField("sAccount")]       
        [HasNewName(false)]
        [Remark("帐号")]
        public virtual string sAccount { get; set; } = "";

        /// <summary>
        /// 授权码
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("errorlog")]
        [ComeField("sLicense")]       
        [HasNewName(false)]
        [Remark("授权码")]
        public virtual string sLicense { get; set; } = "";

        /// <summary>
        /// 注册IP
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("errorlog")]
        [ComeField("sIp")]       
        [HasNewName(false)]
        [Remark("注册IP")]
        public virtual string sIp { get; set; } = "";

        /// <summary>
        /// 地理定位
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("errorlog")]
        [ComeField("sPosition")]       
        [HasNewName(false)]
        [Remark("地理定位")]
        public virtual string sPosition { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("errorlog")]
        [ComeField("sInsertTime")]       
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
