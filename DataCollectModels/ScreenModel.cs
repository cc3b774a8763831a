/*
 * Defines the row shape for one machine snapshot. It shares the software version, license and
 * machine identifier fields of the login record, and adds screen resolution, operating system
 * text, CPU count, desktop icon and D, E and F drive texts, executable names, a virtual-machine
 * marker, and hardware and driver text. Each property follows the same five-attribute pattern,
 * with source table "screen" and a source field equal to the property name. A new instance has ""
 * or 0 for every member but sInsertTime, which DateTimeEx.GetCurrTime stamps at construction. No
 * member computes or checks anything.
 */
using System;
using System.Runtime.Serialization;

using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Character limits differ from same-named members in the other models. sMacId is capped at 30
    /// here but 100 in LoginLogModel and StoreLicenseModel, and sNumId at 50 here but 255 in
    /// StoreLicenseModel. A value copied between models can therefore fit one and exceed the other;
    /// a colon-separated MAC of six hex pairs is 17 characters. sCpuNum and sIsVmare are strings of
    /// up to 30 characters, not numbers or flags. Deserialization skips the constructor, so
    /// incoming objects get no initializer values, including no fresh sInsertTime.
    /// </summary>
    [Serializable]
    [DataContract]
    [TableAttribute("Screen")]
    [PrimaryKeyAttribute("Id")]
    public class ScreenModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("screen"), ComeFieldAttribute("Id"), HasNewNameAttribute(false), RemarkAttribute("记录标识")]
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 网络版本
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sNetVer"), HasNewNameAttribute(false), RemarkAttribute("网络版本")]
        public virtual String sNetVer { get; set; } = "";
        /// <summary>
        /// 软件Id
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("screen"), ComeFieldAttribute("nSoftId"), HasNewNameAttribute(false), RemarkAttribute("软件Id")]
        public virtual Int32 nSoftId { get; set; } = 0;
        /// <summary>
        /// 版本分支
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sBranchName"), HasNewNameAttribute(false), RemarkAttribute("版本分支")]
        public virtual String sBranchName { get; set; } = "";
        /// <summary>
        /// 版本编号
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sVersion"), HasNewNameAttribute(false), RemarkAttribute("版本编号")]
        public virtual String sVersion { get; set; } = "";
        /// <summary>
        /// 授权文件
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("screen"), ComeFieldAttribute("sLicense"), HasNewNameAttribute(false), RemarkAttribute("授权文件")]
        public virtual String sLicense { get; set; } = "";
        /// <summary>
        /// 数字标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(50), ComeFromAttribute("screen"), ComeFieldAttribute("sNumId"), HasNewNameAttribute(false), RemarkAttribute("数字标识")]
        public virtual String sNumId { get; set; } = "";
        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sMacId"), HasNewNameAttribute(false), RemarkAttribute("MAC地址")]
        public virtual String sMacId { get; set; } = "";
        /// <summary>
        /// 帐号
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(50), ComeFromAttribute("screen"), ComeFieldAttribute("sAccount"), HasNewNameAttribute(false), RemarkAttribute("帐号")]
        public virtual String sAccount { get; set; } = "";
        /// <summary>
        /// 计算机名
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("screen"), ComeFieldAttribute("sComputerName"), HasNewNameAttribute(false), RemarkAttribute("计算机名")]
        public virtual String sComputerName { get; set; } = "";
        /// <summary>
        /// 开机时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sSetupTime"), HasNewNameAttribute(false), RemarkAttribute("开机时间")]
        public virtual String sSetupTime { get; set; } = "";
        /// <summary>
        /// 开机时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sBootTime"), HasNewNameAttribute(false), RemarkAttribute("开机时间")]
        public virtual String sBootTime { get; set; } = "";
        /// <summary>
        /// 进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("screen"), ComeFieldAttribute("nProcessId"), HasNewNameAttribute(false), RemarkAttribute("进程Id")]
        public virtual Int32 nProcessId { get; set; } = 0;
        /// <summary>
        /// 系统进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("screen"), ComeFieldAttribute("sWinProcs"), HasNewNameAttribute(false), RemarkAttribute("系统进程Id")]
        public virtual String sWinProcs { get; set; } = "";
        /// <summary>
        /// 内网ip
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sLocalIp"), HasNewNameAttribute(false), RemarkAttribute("内网ip")]
        public virtual String sLocalIp { get; set; } = "";
        /// <summary>
        /// 分辨率
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sPixel"), HasNewNameAttribute(false), RemarkAttribute("分辨率")]
        public virtual String sPixel { get; set; } = "";
        /// <summary>
        /// 设备信息
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(3000), ComeFromAttribute("screen"), ComeFieldAttribute("sDevInfo"), HasNewNameAttribute(false), RemarkAttribute("设备信息")]
        public virtual String sDevInfo { get; set; } = "";
        /// <summary>
        /// 网络Ip
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(20), ComeFromAttribute("screen"), ComeFieldAttribute("sIp"), HasNewNameAttribute(false), RemarkAttribute("网络Ip")]
        public virtual String sIp { get; set; } = "";
        /// <summary>
        /// 地理定位
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(100), ComeFromAttribute("screen"), ComeFieldAttribute("sPosition"), HasNewNameAttribute(false), RemarkAttribute("地理定位")]
        public virtual String sPosition { get; set; } = "";
        /// <summary>
        /// 操作系统信息
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(500), ComeFromAttribute("screen"), ComeFieldAttribute("sOS"), HasNewNameAttribute(false), RemarkAttribute("操作系统信息")]
        public virtual String sOS { get; set; } = "";
        /// <summary>
        /// CPU数量
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sCpuNum"), HasNewNameAttribute(false), RemarkAttribute("CPU数量")]
        public virtual String sCpuNum { get; set; } = "";
        /// <summary>
        /// 目录位置
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(200), ComeFromAttribute("screen"), ComeFieldAttribute("sDirectory"), HasNewNameAttribute(false), RemarkAttribute("目录位置")]
        public virtual String sDirectory { get; set; } = "";
        /// <summary>
        /// 桌面图标
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(1000), ComeFromAttribute("screen"), ComeFieldAttribute("sDesktop"), HasNewNameAttribute(false), RemarkAttribute("桌面图标")]
        public virtual String sDesktop { get; set; } = "";
        /// <summary>
        /// data目录监控
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(1000), ComeFromAttribute("screen"), ComeFieldAttribute("sDataDir"), HasNewNameAttribute(false), RemarkAttribute("data目录监控")]
        public virtual String sDataDir { get; set; } = "";
        /// <summary>
        /// D盘
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(1000), ComeFromAttribute("screen"), ComeFieldAttribute("sDPart"), HasNewNameAttribute(false), RemarkAttribute("D盘")]
        public virtual String sDPart { get; set; } = "";
        /// <summary>
        /// E盘
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(1000), ComeFromAttribute("screen"), ComeFieldAttribute("sEPart"), HasNewNameAttribute(false), RemarkAttribute("E盘")]
        public virtual String sEPart { get; set; } = "";
        /// <summary>
        /// F盘
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(1000), ComeFromAttribute("screen"), ComeFieldAttribute("sFPart"), HasNewNameAttribute(false), RemarkAttribute("F盘")]
        public virtual String sFPart { get; set; } = "";
        /// <summary>
        /// exe文件列表
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("screen"), ComeFieldAttribute("sExeFile"), HasNewNameAttribute(false), RemarkAttribute("exe文件列表")]
        public virtual String sExeFile { get; set; } = "";
        /// <summary>
        /// 虚拟机
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("screen"), ComeFieldAttribute("sIsVmare"), HasNewNameAttribute(false), RemarkAttribute("虚拟机")]
        public virtual String sIsVmare { get; set; } = "";
        /// <summary>
        /// 硬件信息
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(100), ComeFromAttribute("screen"), ComeFieldAttribute("sHard"), HasNewNameAttribute(false), RemarkAttribute("硬件信息")]
        public virtual String sHard { get; set; } = "";
        /// <summary>
        /// 驱动信息
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(50), ComeFromAttribute("screen"), ComeFieldAttribute("sDrivers"), HasNewNameAttribute(false), RemarkAttribute("驱动信息")]
        public virtual String sDrivers { get; set; } = "";
        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("screen"), ComeFieldAttribute("sInsertTime"), HasNewNameAttribute(false), RemarkAttribute("插入时间")]
        public virtual String sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
