using bstcs.Util;
using System;
using System.Runtime.Serialization;


namespace DataCollect.Models
{
    /// <summary>
    /// 试用注册码表
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("Trial")]
    [PrimaryKey("Id")]
    public class TrialModel
    {

        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("trial")]
        [ComeField("Id")]
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 软件标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("trial")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("软件标识")]
        public virtual int nSoftId { get; set; } = 0;

        /// <summary>
        /// 许可内容
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("trial")]
        [ComeField("sLicense")]
        [HasNewName(false)]
        [Remark("许可内容")]
        public virtual string sLicense { get; set; } = "";

        /// <summary>
        /// 代理商ID
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("trial")]
        [ComeField("sSeller")]
        [HasNewName(false)]
        [Remark("代理商ID")]
        public virtual string sSeller { get; set; } = "";

        /// <summary>
        /// 开始有效期
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("trial")]
        [ComeField("sStartTime")]
        [HasNewName(false)]
        [Remark("开始有效期")]
        public virtual string sStartTime { get; set; } = "";

        /// <summary>
        /// 结束有效期
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("trial")]
        [ComeField("sEndTime")]
        [HasNewName(false)]
        [Remark("结束有效期")]
        public virtual string sEndTime { get; set; } = "";

        /// <summary>
        /// 说明
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("trial")]
        [ComeField("sDesc")]
        [HasNewName(false)]
        [Remark("说明")]
        public virtual string sDesc { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("trial")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();


    }//endof TrialModel

}//endof namespace
