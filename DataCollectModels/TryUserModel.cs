using bstcs.Util;
using System;
using System.Runtime.Serialization;


namespace DataCollect.Models
{
    /// <summary>
    /// 试用帐号表
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("TryUser")]
    [PrimaryKey("Id")]
    public class TryUserModel
    {

        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("tryuser")]
        [ComeField("Id")]
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 网络版本
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("tryuser")]
        [ComeField("sNetVer")]
        [HasNewName(false)]
        [Remark("网络版本")]
        public virtual string sNetVer { get; set; } = "";

        /// <summary>
        /// 软件标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("tryuser")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("软件标识")]
        public virtual int nSoftId { get; set; } = 0;

        /// <summary>
        /// 版本分支
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("tryuser")]
        [ComeField("sBranchName")]
        [HasNewName(false)]
        [Remark("版本分支")]
        public virtual string sBranchName { get; set; } = "";

        /// <summary>
        /// 版本编号
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("tryuser")]
        [ComeField("sVersion")]
        [HasNewName(false)]
        [Remark("版本编号")]
        public virtual string sVersion { get; set; } = "";

        /// <summary>
        /// 授权码
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("tryuser")]
        [ComeField("sLicense")]
        [HasNewName(false)]
        [Remark("授权码")]
        public virtual string sLicense { get; set; } = "";

        /// <summary>
        /// 数字帐号
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("tryuser")]
        [ComeField("sNumId")]
        [HasNewName(false)]
        [Remark("数字帐号")]
        public virtual string sNumId { get; set; } = "";

        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("tryuser")]
        [ComeField("sMacId")]
        [HasNewName(false)]
        [Remark("MAC地址")]
        public virtual string sMacId { get; set; } = "";

        /// <summary>
        /// 计算机名
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("tryuser")]
        [ComeField("sComputerName")]
        [HasNewName(false)]
        [Remark("计算机名")]
        public virtual string sComputerName { get; set; } = "";

        /// <summary>
        /// 装机时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("tryuser")]
        [ComeField("sSetupTime")]
        [HasNewName(false)]
        [Remark("装机时间")]
        public virtual string sSetupTime { get; set; } = "";

        /// <summary>
        /// 机器启动时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("tryuser")]
        [ComeField("sBootTime")]
        [HasNewName(false)]
        [Remark("机器启动时间")]
        public virtual string sBootTime { get; set; } = "";

        /// <summary>
        /// 进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("tryuser")]
        [ComeField("nProcessId")]
        [HasNewName(false)]
        [Remark("进程Id")]
        public virtual int nProcessId { get; set; } = 0;

        /// <summary>
        /// 系统进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("tryuser")]
        [ComeField("sWinProcs")]
        [HasNewName(false)]
        [Remark("系统进程Id")]
        public virtual string sWinProcs { get; set; } = "";

        /// <summary>
        /// 内网ip
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("tryuser")]
        [ComeField("sLocalIp")]
        [HasNewName(false)]
        [Remark("内网ip")]
        public virtual string sLocalIp { get; set; } = "";

        /// <summary>
        /// 目录位置
        /// </summary>
        [DataMember]
        [CharsCountLimit(200)]
        [ComeFrom("tryuser")]
        [ComeField("sDirectory")]
        [HasNewName(false)]
        [Remark("目录位置")]
        public virtual string sDirectory { get; set; } = "";

        /// <summary>
        /// 设备信息
        /// </summary>
        [DataMember]
        [CharsCountLimit(3000)]
        [ComeFrom("tryuser")]
        [ComeField("sDevInfo")]
        [HasNewName(false)]
        [Remark("设备信息")]
        public virtual string sDevInfo { get; set; } = "";

        /// <summary>
        /// 试用开始时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("tryuser")]
        [ComeField("sStartTime")]
        [HasNewName(false)]
        [Remark("试用开始时间")]
        public virtual string sStartTime { get; set; } = "";

        /// <summary>
        /// 试用结束时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("tryuser")]
        [ComeField("sEndTime")]
        [HasNewName(false)]
        [Remark("试用结束时间")]
        public virtual string sEndTime { get; set; } = "";

        /// <summary>
        /// 用户IP
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("tryuser")]
        [ComeField("sIp")]
        [HasNewName(false)]
        [Remark("用户IP")]
        public virtual string sIp { get; set; } = "";

        /// <summary>
        /// 定位服务
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("tryuser")]
        [ComeField("sPosition")]
        [HasNewName(false)]
        [Remark("定位服务")]
        public virtual string sPosition { get; set; } = "";

        /// <summary>
        /// 帐号状态
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("tryuser")]
        [ComeField("nStatus")]
        [HasNewName(false)]
        [Remark("帐号状态")]
        public virtual int nStatus { get; set; } = 0;

        /// <summary>
        /// 说明
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("tryuser")]
        [ComeField("sDesc")]
        [HasNewName(false)]
        [Remark("说明")]
        public virtual string sDesc { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("tryuser")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();


    }//endof TryUserModel

}//endof namespace
