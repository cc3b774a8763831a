using bstcs.Util;
using System;
using System.Runtime.Serialization;


namespace DataCollect.Models
{
    /// <summary>
    /// 升级日志表的实体类
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("UpgradeLog")]
    [PrimaryKey("Id")]
    public class UpgradeLogModel
    {

        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("upgradelog")]
        [ComeField("Id")]
        [HasNewName(false)]
        [Remark("Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// nSoftId
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("upgradelog")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("nSoftId")]
        public virtual int nSoftId { get; set; } = 0;

        /// <summary>
        /// sOldVer
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("upgradelog")]
        [ComeField("sOldVer")]
        [HasNewName(false)]
        [Remark("sOldVer")]
        public virtual string sOldVer { get; set; } = "";

        /// <summary>
        /// sNewVer
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("upgradelog")]
        [ComeField("sNewVer")]
        [HasNewName(false)]
        [Remark("sNewVer")]
        public virtual string sNewVer { get; set; } = "";

        /// <summary>
        /// sAccount
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("upgradelog")]
        [ComeField("sAccount")]
        [HasNewName(false)]
        [Remark("sAccount")]
        public virtual string sAccount { get; set; } = "";

        /// <summary>
        /// sNumId
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("upgradelog")]
        [ComeField("sNumId")]
        [HasNewName(false)]
        [Remark("sNumId")]
        public virtual string sNumId { get; set; } = "";

        /// <summary>
        /// sComputerName
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("upgradelog")]
        [ComeField("sComputerName")]
        [HasNewName(false)]
        [Remark("sComputerName")]
        public virtual string sComputerName { get; set; } = "";

        /// <summary>
        /// sIp
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("upgradelog")]
        [ComeField("sIp")]
        [HasNewName(false)]
        [Remark("sIp")]
        public virtual string sIp { get; set; } = "";

        /// <summary>
        /// 地理定位
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("upgradelog")]
        [ComeField("sPosition")]
        [HasNewName(false)]
        [Remark("地理定位")]
        public virtual string sPosition { get; set; } = "";

        /// <summary>
        /// sMacId
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("upgradelog")]
        [ComeField("sMacId")]
        [HasNewName(false)]
        [Remark("sMacId")]
        public virtual string sMacId { get; set; } = "";

        /// <summary>
        /// sLicense
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("upgradelog")]
        [ComeField("sLicense")]
        [HasNewName(false)]
        [Remark("sLicense")]
        public virtual string sLicense { get; set; } = "";

        /// <summary>
        /// sUrl
        /// </summary>
        [DataMember]
        [CharsCountLimit(1000)]
        [ComeFrom("upgradelog")]
        [ComeField("sUrl")]
        [HasNewName(false)]
        [Remark("sUrl")]
        public virtual string sUrl { get; set; } = "";

        /// <summary>
        /// sTargetFile
        /// </summary>
        [DataMember]
        [CharsCountLimit(1000)]
        [ComeFrom("upgradelog")]
        [ComeField("sTargetFile")]
        [HasNewName(false)]
        [Remark("sTargetFile")]
        public virtual string sTargetFile { get; set; } = "";

        /// <summary>
        /// sInsertTime
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("upgradelog")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("sInsertTime")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();


    }//endof UpgradeLogModel

}//endof namespace
