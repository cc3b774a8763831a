/*
 * Numeric application identifiers, grouped in bands: 1–6, 501–509, 520–522, 540–542 and 602–604.
 * They are static but neither const nor readonly, so any code can reassign them, and every reader
 * then sees the new value.
 */
namespace garbevik
{
    public class AppFamily
    {
        // 工具集软件

        public static int PSIBaseVerApp = 1;
        public static int PSIStdVerApp = 2;
        public static int PSIAdvVerApp = 3;

        /// <summary>
        /// Each local variant is its counterpart plus three: 1 becomes 4, 2 becomes 5 and 3 becomes
        /// 6.
        /// </summary>
        public static int PSIBaseVerLocalApp = 4;
        public static int PSIStdVerLocalApp = 5;
        public static int PSIAdvVerLocalApp = 6;

        public static int shop_comment_app = 501;
        public static int shop_link_app = 502;
        public static int shop_sku_app = 503;
        public static int sku_monitor_app = 504;

        public static int a1688_link_app = 505;
        public static int a1688_sku_app = 506;

        public static int shop_image_app = 507;

        public static int jd_link_app = 508;
        public static int jd_sku_app = 509;



        public static int pdd_upload_app = 520;
        public static int pdd_link_app = 521;
        public static int pdd_sku_app = 522;

        public static int jd_pinlun_app = 540;
        public static int amazon_pinlun_app = 541;
        public static int pdd_pinlun_app = 542;



        public static int sogou_index_app = 602;
        public static int article_app = 603;
        public static int dedecms_app = 604;       
    }
}
