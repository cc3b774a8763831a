/*
 * Holds one binding record for the Bind table, linking an install identified by sNumId and nSoftId
 * to a license code and to the host it runs on. Alongside version data (network version, branch,
 * version number), it stores MAC, CPU and disk identifiers and the computer name. It also keeps a
 * device-info string of up to 3000 characters, a process id and a system-process string, local and
 * public IP, geographic position and directory. Setup and boot times are kept as strings, along
 * with a usage status and a remark. All values are plain settable data, and the class performs no
 * validation.
 */
using System;
using System.Runtime.Serialization;
using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Table "Bind", key "Id", with ComeFrom "bind" on every property. nStatus is the only numeric
    /// field whose default is not 0: a new instance starts at 1, so a record created with new and
    /// left unset stores 1. An object decoded by DataContractSerializer skips initializers and gets
    /// 0 when the member is absent. sSetupTime and sBootTime are strings limited to 30 characters,
    /// so they keep whatever format the caller writes. sMacId allows 200 characters here but only
    /// 30 in BaderLogModel, so a 40-character value fits this model and not that one. sIp (20) and
    /// sPosition (100) match the other models.
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("Bind")]
    [PrimaryKey("Id")]
    public class BindModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("bind")]
        [ComeField("Id")]       
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 网络版本
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("bind")]
        [ComeField("sNetVer")]       
        [HasNewName(false)]
        [Remark("网络版本")]
        public virtual string sNetVer { get; set; } = "";

        /// <summary>
        /// 软件Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("bind")]
        [ComeField("nSoftId")]       
        [HasNewName(false)]
        [Remark("软件Id")]
        public virtual int nSoftId { get; set; } = 0;

        /// <summary>
        /// sBranchName has the same attribute set as its neighbours, and its Remark labels it the
        /// version branch. With sNetVer and sVersion, each also capped at 30 characters, it records
        /// which build the install reports. For sNumId and sSetupTime, by contrast, the Remark
        /// value is simply the field name.
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("bind")]
        [ComeField("sBranchName")]       
        [HasNewName(false)]
        [Remark("版本分支")]
        public virtual string sBranchName { get; set; } = "";

        /// <summary>
        /// 版本编号
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("bind")]
        [ComeField("sVersion")]       
        [HasNewName(false)]
        [Remark("版本编号")]
        public virtual string sVersion { get; set; } = "";

        /// <summary>
        /// 授权码
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("bind")]
        [ComeField("sLicense")]       
        [HasNewName(false)]
        [Remark("授权码")]
        public virtual string sLicense { get; set; } = "";

        /// <summary>
        /// sNumId
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("bind")]
        [ComeField("sNumId")]       
        [HasNewName(false)]
        [Remark("sNumId")]
        public virtual string sNumId { get; set; } = "";

        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        [CharsCountLimit(200)]
        [ComeFrom("bind")]
        [ComeField("sMacId")]       
        [HasNewName(false)]
        [Remark("MAC地址")]
        public virtual string sMacId { get; set; } = "";

        /// <summary>
        /// 计算机名
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("bind")]
        [ComeField("sComputerName")]       
        [HasNewName(false)]
        [Remark("计算机名")]
        public virtual string sComputerName { get; set; } = "";

        /// <summary>
        /// sSetupTime
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("bind")]
        [ComeField("sSetupTime")]       
        [HasNewName(false)]
        [Remark("sSetupTime")]
        public virtual string sSetupTime { get; set; } = "";

        /// <summary>
        /// 机器启动时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("bind")]
        [ComeField("sBootTime")]       
        [HasNewName(false)]
        [Remark("机器启动时间")]
        public virtual string sBootTime { get; set; } = "";

        /// <summary>
        /// 进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("bind")]
        [ComeField("nProcessId")]       
        [HasNewName(false)]
        [Remark("进程Id")]
        public virtual int nProcessId { get; set; } = 0;

        /// <summary>
        /// 系统进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("bind")]
        [ComeField("sWinProcs")]       
        [HasNewName(false)]
        [Remark("系统进程Id")]
        public virtual string sWinProcs { get; set; } = "";

        /// <summary>
        /// 内网ip
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("bind")]
        [ComeField("sLocalIp")]       
        [HasNewName(false)]
        [Remark("内网ip")]
        public virtual string sLocalIp { get; set; } = "";

        /// <summary>
        /// 目录位置
        /// </summary>
        [DataMember]
        [CharsCountLimit(200)]
        [ComeFrom("bind")]
        [ComeField("sDirectory")]       
        [HasNewName(false)]
        [Remark("目录位置")]
        public virtual string sDirectory { get; set; } = "";

        /// <summary>
        /// CPU标注
        /// </summary>
        [DataMember]
        [CharsCountLimit(200)]
        [ComeFrom("bind")]
        [ComeField("sCpuId")]       
        [HasNewName(false)]
        [Remark("CPU标注")]
        public virtual string sCpuId { get; set; } = "";

        /// <summary>
        /// 硬盘Id
        /// </summary>
        [DataMember]
        [CharsCountLimit(200)]
        [ComeFrom("bind")]
        [ComeField("sDiskNo")]       
        [HasNewName(false)]
        [Remark("硬盘Id")]
        public virtual string sDiskNo { get; set; } = "";

        /// <summary>
        /// 设备信息
        /// </summary>
        [DataMember]
        [CharsCountLimit(3000)]
        [ComeFrom("bind")]
        [ComeField("sDevInfo")]       
        [HasNewName(false)]
        [Remark("设备信息")]
        public virtual string sDevInfo { get; set; } = "";

        /// <summary>
        /// IP地址
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("bind")]
        [ComeField("sIp")]       
        [HasNewName(false)]
        [Remark("IP地址")]
        public virtual string sIp { get; set; } = "";

        /// <summary>
        /// 地址定位
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("bind")]
        [ComeField("sPosition")]       
        [HasNewName(false)]
        [Remark("地址定位")]
        public virtual string sPosition { get; set; } = "";

        /// <summary>
        /// 使用状态
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("bind")]
        [ComeField("nStatus")]       
        [HasNewName(false)]
        [Remark("使用状态")]
        public virtual int nStatus { get; set; } = 1;

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("bind")]
        [ComeField("sRemark")]       
        [HasNewName(false)]
        [Remark("备注")]
        public virtual string sRemark { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("bind")]
        [ComeField("sInsertTime")]       
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
