/*
 * Defines the row shape for login records, one object per login. Each object carries the
 * software's version and license text, machine identifiers, local and public addresses, directory,
 * account and timestamps. All of it is declared through attributes rather than code: the class
 * names its table and key, and each property repeats one five-attribute pattern. That pattern
 * gives a character limit, a lowercase source table, a source field equal to the property name, a
 * false HasNewName flag and a remark. A new instance has "" for every string and 0 for every
 * integer, except sInsertTime, which DateTimeEx.GetCurrTime fills at construction.
 */
using System;
using System.Runtime.Serialization;

using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Serializable lets binary formatters copy the auto-property backing fields, and DataContract
    /// limits the data-contract serializer to the DataMember properties, which here are all
    /// twenty-one. Neither serializer runs the constructor when it creates an object, so the
    /// property initializers are skipped on deserialization. A member missing from the payload
    /// therefore stays null or 0 rather than "", and sInsertTime keeps the incoming value instead
    /// of a fresh timestamp. Id is Int64 with no initializer, so it is 0 on a new instance. Every
    /// property is virtual and carries DataMember; one added without DataMember is left out of
    /// data-contract serialization.
    /// </summary>
    [Serializable]
    [DataContract]
    [TableAttribute("LoginLog")]
    [PrimaryKeyAttribute("Id")]
    public class LoginLogModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("loginlog"), ComeFieldAttribute("Id"), HasNewNameAttribute(false), RemarkAttribute("记录标识")]
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 网络版本
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sNetVer"), HasNewNameAttribute(false), RemarkAttribute("网络版本")]
        public virtual String sNetVer { get; set; } = "";
        /// <summary>
        /// Software identifier; it has no XML summary, so the RemarkAttribute holds its only
        /// description. Like every integer member here it carries a character limit of 0. It
        /// defaults to 0, so a record built without setting it looks the same as one for software
        /// id 0. The time members sLoginTime, sSetupTime and sBootTime are strings capped at 30; a
        /// yyyy-MM-dd HH:mm:ss text is 19 characters. sIp is capped at 20: dotted IPv4 text is at
        /// most 15 characters, while full IPv6 text can reach 39.
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("loginlog"), ComeFieldAttribute("nSoftId"), HasNewNameAttribute(false), RemarkAttribute("软件标识")]
        public virtual Int32 nSoftId { get; set; } = 0;
        /// <summary>
        /// 版本分支
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sBranchName"), HasNewNameAttribute(false), RemarkAttribute("版本分支")]
        public virtual String sBranchName { get; set; } = "";
        /// <summary>
        /// 版本编号
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sVersion"), HasNewNameAttribute(false), RemarkAttribute("版本编号")]
        public virtual String sVersion { get; set; } = "";
        /// <summary>
        /// 许可内容
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("loginlog"), ComeFieldAttribute("sLicense"), HasNewNameAttribute(false), RemarkAttribute("许可内容")]
        public virtual String sLicense { get; set; } = "";
        /// <summary>
        /// 数字帐号
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(50), ComeFromAttribute("loginlog"), ComeFieldAttribute("sNumId"), HasNewNameAttribute(false), RemarkAttribute("数字帐号")]
        public virtual String sNumId { get; set; } = "";
        /// <summary>
        /// MAC标识
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(100), ComeFromAttribute("loginlog"), ComeFieldAttribute("sMacId"), HasNewNameAttribute(false), RemarkAttribute("MAC标识")]
        public virtual String sMacId { get; set; } = "";
        /// <summary>
        /// 计算机名
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("loginlog"), ComeFieldAttribute("sComputerName"), HasNewNameAttribute(false), RemarkAttribute("计算机名")]
        public virtual String sComputerName { get; set; } = "";
        /// <summary>
        /// 装机时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sSetupTime"), HasNewNameAttribute(false), RemarkAttribute("装机时间")]
        public virtual String sSetupTime { get; set; } = "";
        /// <summary>
        /// 机器启动时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sBootTime"), HasNewNameAttribute(false), RemarkAttribute("机器启动时间")]
        public virtual String sBootTime { get; set; } = "";
        /// <summary>
        /// 进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("loginlog"), ComeFieldAttribute("nProcessId"), HasNewNameAttribute(false), RemarkAttribute("进程Id")]
        public virtual Int32 nProcessId { get; set; } = 0;
        /// <summary>
        /// 系统进程Id
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(255), ComeFromAttribute("loginlog"), ComeFieldAttribute("sWinProcs"), HasNewNameAttribute(false), RemarkAttribute("系统进程Id")]
        public virtual String sWinProcs { get; set; } = "";
        /// <summary>
        /// 内网ip
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sLocalIp"), HasNewNameAttribute(false), RemarkAttribute("内网ip")]
        public virtual String sLocalIp { get; set; } = "";
        /// <summary>
        /// 目录位置
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(200), ComeFromAttribute("loginlog"), ComeFieldAttribute("sDirectory"), HasNewNameAttribute(false), RemarkAttribute("目录位置")]
        public virtual String sDirectory { get; set; } = "";
        /// <summary>
        /// 登入帐号
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(50), ComeFromAttribute("loginlog"), ComeFieldAttribute("sAccount"), HasNewNameAttribute(false), RemarkAttribute("登入帐号")]
        public virtual String sAccount { get; set; } = "";
        /// <summary>
        /// 设备信息
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(3000), ComeFromAttribute("loginlog"), ComeFieldAttribute("sDevInfo"), HasNewNameAttribute(false), RemarkAttribute("设备信息")]
        public virtual String sDevInfo { get; set; } = "";
        /// <summary>
        /// 登入IP
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(20), ComeFromAttribute("loginlog"), ComeFieldAttribute("sIp"), HasNewNameAttribute(false), RemarkAttribute("登入IP")]
        public virtual String sIp { get; set; } = "";
        /// <summary>
        /// 地理定位
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(100), ComeFromAttribute("loginlog"), ComeFieldAttribute("sPosition"), HasNewNameAttribute(false), RemarkAttribute("地理定位")]
        public virtual String sPosition { get; set; } = "";
        /// <summary>
        /// 登入时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(30), ComeFromAttribute("loginlog"), ComeFieldAttribute("sLoginTime"), HasNewNameAttribute(false), RemarkAttribute("登入时间")]
        public virtual String sLoginTime { get; set; } = "";
        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimitAttribute(0), ComeFromAttribute("loginlog"), ComeFieldAttribute("sInsertTime"), HasNewNameAttribute(false), RemarkAttribute("插入时间")]
        public virtual String sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
