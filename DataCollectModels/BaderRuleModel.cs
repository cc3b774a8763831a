/*
 * Describes rows of the BaderRule table, as labelled by each field's Remark. A rule pairs a
 * recognition type (sType) with a value to match (sValue) and adds a note on the offender
 * (sBader), a handling plan (sProc), an effective-time string for the instruction and the insert
 * time. The class only holds data: nothing in it compares values or acts on sProc.
 */
using System;
using System.Runtime.Serialization;
using bstcs.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Attributes follow the same pattern as BaderLogModel: table "BaderRule", key "Id", and
    /// lower-case "baderrule" in every ComeFrom. sEffectTime is a free-form string capped at 30
    /// characters with a default of "". sInsertTime, by contrast, takes the current time from
    /// DateTimeEx.GetCurrTime() when an instance is constructed, and its limit is 0, like the long
    /// Id.
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("BaderRule")]
    [PrimaryKey("Id")]
    public class BaderRuleModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("baderrule")]
        [ComeField("Id")]       
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 识别类型
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("baderrule")]
        [ComeField("sType")]       
        [HasNewName(false)]
        [Remark("识别类型")]
        public virtual string sType { get; set; } = "";

        /// <summary>
        /// 识别值
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("baderrule")]
        [ComeField("sValue")]       
        [HasNewName(false)]
        [Remark("识别值")]
        public virtual string sValue { get; set; } = "";

        /// <summary>
        /// 破坏者备注
        /// </summary>
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("baderrule")]
        [ComeField("sBader")]       
        [HasNewName(false)]
        [Remark("破坏者备注")]
        public virtual string sBader { get; set; } = "";

        /// <summary>
        /// 处理方案
        /// </summary>
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("baderrule")]
        [ComeField("sProc")]       
        [HasNewName(false)]
        [Remark("处理方案")]
        public virtual string sProc { get; set; } = "";

        /// <summary>
        /// 指令有效时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("baderrule")]
        [ComeField("sEffectTime")]       
        [HasNewName(false)]
        [Remark("指令有效时间")]
        public virtual string sEffectTime { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("baderrule")]
        [ComeField("sInsertTime")]       
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
