using bstcs.Util;
using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // LicenseModel
    [Serializable]
    [DataContract]
    [Table("License"), PrimaryKey("Id")]
    public class LicenseModel
    {
        // Id
        [DataMember]
        [ComeFrom("license"), ComeField("Id"), HasNewName(false)]
        [CharsCountLimit(0), Remark("记录标识")]
        public virtual long Id { get; set; }

        // sNetVer
        [DataMember]
        [ComeFrom("license"), ComeField("sNetVer"), HasNewName(false)]
        [CharsCountLimit(30), Remark("网络版本")]
        public virtual string sNetVer { get; set; } = "";

        // nSoftId
        [DataMember]
        [ComeFrom("license"), ComeField("nSoftId"), HasNewName(false)]
        [CharsCountLimit(0), Remark("软件标识")]
        public virtual Int32 nSoftId { get; set; } = 0;

        // sBranchName
        [DataMember]
        [ComeFrom("license"), ComeField("sBranchName"), HasNewName(false)]
        [CharsCountLimit(30), Remark("版本分支")]
        public virtual string sBranchName { get; set; } = "";

        // sVersion
        [DataMember]
        [ComeFrom("license"), ComeField("sVersion"), HasNewName(false)]
        [CharsCountLimit(30), Remark("版本编号")]
        public virtual string sVersion { get; set; } = "";

        // sLicense
        [DataMember]
        [ComeFrom("license"), ComeField("sLicense"), HasNewName(false)]
        [CharsCountLimit(255), Remark("许可内容")]
        public virtual string sLicense { get; set; } = "";

        // sEmail
        [DataMember]
        [ComeFrom("license"), ComeField("sEmail"), HasNewName(false)]
        [CharsCountLimit(30), Remark("绑定邮箱")]
        public virtual string sEmail { get; set; } = "";

        // nDevNum
        [DataMember]
        [ComeFrom("license"), ComeField("nDevNum"), HasNewName(false)]
        [CharsCountLimit(0), Remark("设备数量")]
        public virtual Int32 nDevNum { get; set; } = 1;

        // nDays
        [DataMember]
        [ComeFrom("license"), ComeField("nDays"), HasNewName(false)]
        [CharsCountLimit(0), Remark("授权时长")]
        public virtual Int32 nDays { get; set; } = 0;

        // sStartVip
        [DataMember]
        [ComeFrom("license"), ComeField("sStartVip"), HasNewName(false)]
        [CharsCountLimit(20), Remark("开始时间")]
        public virtual string sStartVip { get; set; } = "";

        // sEndVip
        [DataMember]
        [ComeFrom("license"), ComeField("sEndVip"), HasNewName(false)]
        [CharsCountLimit(20), Remark("结束时间")]
        public virtual string sEndVip { get; set; } = "";

        // nUsed
        [DataMember]
        [ComeFrom("license"), ComeField("nUsed"), HasNewName(false)]
        [CharsCountLimit(0), Remark("是否已经被用")]
        public virtual Int32 nUsed { get; set; } = 0;

        // sNumId
        [DataMember]
        [ComeFrom("license"), ComeField("sNumId"), HasNewName(false)]
        [CharsCountLimit(50), Remark("数字帐号")]
        public virtual string sNumId { get; set; } = "";

        // sMacId
        [DataMember]
        [ComeFrom("license"), ComeField("sMacId"), HasNewName(false)]
        [CharsCountLimit(100), Remark("MAC地址")]
        public virtual string sMacId { get; set; } = "";

        // sComputerName
        [DataMember]
        [ComeFrom("license"), ComeField("sComputerName"), HasNewName(false)]
        [CharsCountLimit(255), Remark("计算机名")]
        public virtual string sComputerName { get; set; } = "";

        // sSetupTime
        [DataMember]
        [ComeFrom("license"), ComeField("sSetupTime"), HasNewName(false)]
        [CharsCountLimit(30), Remark("装机时间")]
        public virtual string sSetupTime { get; set; } = "";

        // sBootTime
        [DataMember]
        [ComeFrom("license"), ComeField("sBootTime"), HasNewName(false)]
        [CharsCountLimit(30), Remark("机器启动时间")]
        public virtual string sBootTime { get; set; } = "";

        // nProcessId
        [DataMember]
        [ComeFrom("license"), ComeField("nProcessId"), HasNewName(false)]
        [CharsCountLimit(0), Remark("进程Id")]
        public virtual Int32 nProcessId { get; set; } = 0;

        // sWinProcs
        [DataMember]
        [ComeFrom("license"), ComeField("sWinProcs"), HasNewName(false)]
        [CharsCountLimit(255), Remark("系统进程Id")]
        public virtual string sWinProcs { get; set; } = "";

        // sLocalIp
        [DataMember]
        [ComeFrom("license"), ComeField("sLocalIp"), HasNewName(false)]
        [CharsCountLimit(30), Remark("内网ip")]
        public virtual string sLocalIp { get; set; } = "";

        // sDirectory
        [DataMember]
        [ComeFrom("license"), ComeField("sDirectory"), HasNewName(false)]
        [CharsCountLimit(200), Remark("目录位置")]
        public virtual string sDirectory { get; set; } = "";

        // nUsedDevEditor
        [DataMember]
        [ComeFrom("license"), ComeField("nUsedDevEditor"), HasNewName(false)]
        [CharsCountLimit(0), Remark("使用了修改器")]
        public virtual Int32 nUsedDevEditor { get; set; } = 0;

        // sDevInfo
        [DataMember]
        [ComeFrom("license"), ComeField("sDevInfo"), HasNewName(false)]
        [CharsCountLimit(3000), Remark("设备信息")]
        public virtual string sDevInfo { get; set; } = "";

        // sAccount
        [DataMember]
        [ComeFrom("license"), ComeField("sAccount"), HasNewName(false)]
        [CharsCountLimit(50), Remark("帐号")]
        public virtual string sAccount { get; set; } = "";

        // sPassword
        [DataMember]
        [ComeFrom("license"), ComeField("sPassword"), HasNewName(false)]
        [CharsCountLimit(50), Remark("密码")]
        public virtual string sPassword { get; set; } = "";

        // sNickName
        [DataMember]
        [ComeFrom("license"), ComeField("sNickName"), HasNewName(false)]
        [CharsCountLimit(30), Remark("昵称")]
        public virtual string sNickName { get; set; } = "";

        // sSeller
        [DataMember]
        [ComeFrom("license"), ComeField("sSeller"), HasNewName(false)]
        [CharsCountLimit(30), Remark("代理商ID")]
        public virtual string sSeller { get; set; } = "";

        // sIp
        [DataMember]
        [ComeFrom("license"), ComeField("sIp"), HasNewName(false)]
        [CharsCountLimit(20), Remark("IP地址")]
        public virtual string sIp { get; set; } = "";

        // sPosition
        [DataMember]
        [ComeFrom("license"), ComeField("sPosition"), HasNewName(false)]
        [CharsCountLimit(100), Remark("地理定位")]
        public virtual string sPosition { get; set; } = "";

        // nStatus
        [DataMember]
        [ComeFrom("license"), ComeField("nStatus"), HasNewName(false)]
        [CharsCountLimit(0), Remark("号码状态")]
        public virtual Int32 nStatus { get; set; } = 1;

        // sRemark
        [DataMember]
        [ComeFrom("license"), ComeField("sRemark"), HasNewName(false)]
        [CharsCountLimit(255), Remark("备注说明")]
        public virtual string sRemark { get; set; } = "";

        // sUpdateTime
        [DataMember]
        [ComeFrom("license"), ComeField("sUpdateTime"), HasNewName(false)]
        [CharsCountLimit(30), Remark("更新时间")]
        public virtual string sUpdateTime { get; set; } = "";

        // sInsertTime
        [DataMember]
        [ComeFrom("license"), ComeField("sInsertTime"), HasNewName(false)]
        [CharsCountLimit(0), Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
