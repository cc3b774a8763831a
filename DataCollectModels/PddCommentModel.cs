/*
 * One review record mapped to the PddComment table with Id as its key. Each property pairs
 * DataMember with attributes naming its source table, column, character limit (0 means none) and
 * caption. HasNewName(false) keeps the column name equal to the property name.
 */
using bstcs.Util;
using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // PddCommentModel: one review as the shop's /pincredit answer carries it
    [Serializable]
    [DataContract]
    [Table("PddComment"), PrimaryKey("Id")]
    public class PddCommentModel
    {
        /// <summary>
        /// ReflectorService.GetPriProperty reads PrimaryKey("Id") and returns this name, so
        /// HelperClass's INSERT and UPDATE builders leave this column out.
        /// </summary>
        [DataMember]
        [ComeFrom("pddcomment"), ComeField("Id"), HasNewName(false)]
        [CharsCountLimit(0), Remark("评论标识")]
        public virtual long Id { get; set; }

        // The goods the review belongs to: the id the run was started with
        [DataMember]
        [ComeFrom("pddcomment"), ComeField("TestsInfo"), HasNewName(false)]
        [CharsCountLimit(50), Remark("商品id")]
        public virtual string TestsInfo { get; set; } = "";

        [DataMember]
        [ComeFrom("pddcomment"), ComeField("sUserName"), HasNewName(false)]
        [CharsCountLimit(100), Remark("用户")]
        public virtual string sUserName { get; set; } = "";

        /// <summary>
        /// This property has no initializer, so it starts null, and HelperClass binds a null value
        /// as DBNull.Value.
        /// </summary>
        [DataMember]
        [ComeFrom("pddcomment"), ComeField("CclInfo"), HasNewName(false)]
        [CharsCountLimit(0), Remark("评论内容")]
        public virtual string CclInfo { get; set; }

        [DataMember]
        [ComeFrom("pddcomment"), ComeField("nScore"), HasNewName(false)]
        [CharsCountLimit(0), Remark("评分")]
        public virtual int nScore { get; set; } = 0;

        /// <summary>
        /// The time is kept as text of at most 20 characters, not as a DateTime.
        /// </summary>
        [DataMember]
        [ComeFrom("pddcomment"), ComeField("sTime"), HasNewName(false)]
        [CharsCountLimit(20), Remark("评论时间")]
        public virtual string sTime { get; set; } = "";

        /// <summary>
        /// This value is nullable, so a review may be neither marked valid nor invalid.
        /// </summary>
        [DataMember]
        [ComeFrom("pddcomment"), ComeField("IsInvalid"), HasNewName(false)]
        [CharsCountLimit(0), Remark("是否无效")]
        public virtual bool? IsInvalid { get; set; }

        // Shown as 有效/无效 from IsInvalid
        [DataMember]
        [ComeFrom("pddcomment"), ComeField("ROWINFO"), HasNewName(false)]
        [CharsCountLimit(0), Remark("状态")]
        public virtual string ROWINFO { get; set; } = "";
    }
}
