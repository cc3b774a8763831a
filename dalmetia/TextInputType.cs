/*
 * Lists the kinds of input restriction, each labelled by a Description attribute.
 */
namespace dalmetia
{
    /// <summary>
    /// Each value is a distinct single bit, doubling from 1 to 64.
    /// </summary>
    public enum TextInputType
    {
        [System.ComponentModel.Description("不控制输入")]
        NotControl = 1,
        [System.ComponentModel.Description("任意数字")]
        Number = 2,
        [System.ComponentModel.Description("非负数")]
        UnsignNumber = 4,
        [System.ComponentModel.Description("正数")]
        PositiveNumber = 8,
        [System.ComponentModel.Description("整数")]
        Integer = 16,
        [System.ComponentModel.Description("非负整数")]
        PositiveInteger = 32,
        [System.ComponentModel.Description("正则验证")]
        Regex = 64
    }
}
