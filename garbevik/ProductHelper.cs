/*
 * Maps a product level to a short code and to a display name through two parallel switches.
 */
namespace garbevik
{
    public enum EProductLevelType
    {
        eCommLevel = 0,     // 试用版
        eBasicLevel = 1,    // 普及版
        eStandardLevel = 2, // 标准版
        eAdvancedLevel = 3, // 高级版
    }

    public class ProductHelper
    {
        /// <summary>
        /// Any integer can be cast to the enum, so a value outside 0–3, such as
        /// (EProductLevelType)7, reaches the default and gives UNKOWN! rather than throwing.
        /// </summary>
        public static string GetProductSkuWords(EProductLevelType eProductLevelType)
        {
            switch (eProductLevelType)
            {
                case EProductLevelType.eCommLevel:
                    return "ALL";
                case EProductLevelType.eBasicLevel:
                    return "BASE";
                case EProductLevelType.eStandardLevel:
                    return "STD";
                case EProductLevelType.eAdvancedLevel:
                    return "ADV";
                default:
                    return "UNKOWN!";
            }
        }

        /// <summary>
        /// Keep both switches in step when adding a level; a level missing here shows 未知版本! even if
        /// its code already exists above.
        /// </summary>
        public static string GetProductSkuName(EProductLevelType eProductLevelType)
        {
            switch (eProductLevelType)
            {
                case EProductLevelType.eCommLevel:
                    return "通用版";
                case EProductLevelType.eBasicLevel:
                    return "普及版";
                case EProductLevelType.eStandardLevel:
                    return "标准版";
                case EProductLevelType.eAdvancedLevel:
                    return "旗舰版";
                default:
                    return "未知版本!";
            }
        }
    }
}
