using bstcs.Util;
using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // GatewayModel
    [Serializable]
    [DataContract]
    [Table("Gateway"), PrimaryKey("Id")]
    public class GatewayModel
    {
        // Id
        [DataMember]
        [ComeFrom("gateway"), ComeField("Id"), HasNewName(false)]
        [CharsCountLimit(0), Remark("记录标识")]
        public virtual long Id { get; set; }

        // sNetVer
        [DataMember]
        [ComeFrom("gateway"), ComeField("sNetVer"), HasNewName(false)]
        [CharsCountLimit(30), Remark("网络版本")]
        public virtual string sNetVer { get; set; } = "";

        // nSoftId
        [DataMember]
        [ComeFrom("gateway"), ComeField("nSoftId"), HasNewName(false)]
        [CharsCountLimit(0), Remark("软件标识")]
        public virtual Int32 nSoftId { get; set; } = 0;

        // sBranchName
        [DataMember]
        [ComeFrom("gateway"), ComeField("sBranchName"), HasNewName(false)]
        [CharsCountLimit(30), Remark("版本分支")]
        public virtual string sBranchName { get; set; } = "";

        // sVersion
        [DataMember]
        [ComeFrom("gateway"), ComeField("sVersion"), HasNewName(false)]
        [CharsCountLimit(30), Remark("版本编号")]
        public virtual string sVersion { get; set; } = "";

        // sLicense
        [DataMember]
        [ComeFrom("gateway"), ComeField("sLicense"), HasNewName(false)]
        [CharsCountLimit(255), Remark("授权文件")]
        public virtual string sLicense { get; set; } = "";

        // sNumId
        [DataMember]
        [ComeFrom("gateway"), ComeField("sNumId"), HasNewName(false)]
        [CharsCountLimit(50), Remark("数字Id")]
        public virtual string sNumId { get; set; } = "";

        // sMacId
        [DataMember]
        [ComeFrom("gateway"), ComeField("sMacId"), HasNewName(false)]
        [CharsCountLimit(30), Remark("MAC帐号")]
        public virtual string sMacId { get; set; } = "";

        // sComputerName
        [DataMember]
        [ComeFrom("gateway"), ComeField("sComputerName"), HasNewName(false)]
        [CharsCountLimit(255), Remark("计算机名")]
        public virtual string sComputerName { get; set; } = "";

        // nActionId
        [DataMember]
        [ComeFrom("gateway"), ComeField("nActionId"), HasNewName(false)]
        [CharsCountLimit(0), Remark("分配行为 Id")]
        public virtual Int32 nActionId { get; set; } = 0;

        // sActionName
        [DataMember]
        [ComeFrom("gateway"), ComeField("sActionName"), HasNewName(false)]
        [CharsCountLimit(255), Remark("行为类型")]
        public virtual string sActionName { get; set; } = "";

        // sAccount
        [DataMember]
        [ComeFrom("gateway"), ComeField("sAccount"), HasNewName(false)]
        [CharsCountLimit(50), Remark("帐号")]
        public virtual string sAccount { get; set; } = "";

        // sIp
        [DataMember]
        [ComeFrom("gateway"), ComeField("sIp"), HasNewName(false)]
        [CharsCountLimit(20), Remark("IP地址")]
        public virtual string sIp { get; set; } = "";

        // sPosition
        [DataMember]
        [ComeFrom("gateway"), ComeField("sPosition"), HasNewName(false)]
        [CharsCountLimit(100), Remark("地理定位")]
        public virtual string sPosition { get; set; } = "";

        // sResult
        [DataMember]
        [ComeFrom("gateway"), ComeField("sResult"), HasNewName(false)]
        [CharsCountLimit(50), Remark("行为结束")]
        public virtual string sResult { get; set; } = "";

        // sActionBody
        [DataMember]
        [ComeFrom("gateway"), ComeField("sActionBody"), HasNewName(false)]
        [CharsCountLimit(10000), Remark("请求内容")]
        public virtual string sActionBody { get; set; } = "";

        // nUsed
        [DataMember]
        [ComeFrom("gateway"), ComeField("nUsed"), HasNewName(false)]
        [CharsCountLimit(0), Remark("使用状态")]
        public virtual Int32 nUsed { get; set; } = 0;

        // sRemark
        [DataMember]
        [ComeFrom("gateway"), ComeField("sRemark"), HasNewName(false)]
        [CharsCountLimit(255), Remark("备注")]
        public virtual string sRemark { get; set; } = "";

        // sInsertTime
        [DataMember]
        [ComeFrom("gateway"), ComeField("sInsertTime"), HasNewName(false)]
        [CharsCountLimit(0), Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
