/*
 * PddCommentHtmlBuilder holds static methods that take a PddCommentModel plus a charset, text or
 * file name. Each returns at once and writes nothing.
 */
using bstcs;
using alvonor;
using garbevik;
using DataCollect.Models;
using log4net;
using static garbevik.FileHelper;
using static garbevik.LogHelper;
using static garbevik.TXTFileHelper;

namespace app
{
    public class PddCommentHtmlBuilder
    {
        private static PddCommentHtmlBuilder htmlBuilder;

        /// <summary>
        /// Ignores both arguments, so a null model or charset raises no error.
        /// </summary>
        public static void DoMain(PddCommentModel prod, string charset)
        {
        }

        public static void _DoBuildSimpleText(PddCommentModel item, string cont)
        {
        }

        /// <summary>
        /// Takes a file name but neither creates nor writes that file.
        /// </summary>
        public static void _DoBuildTxt(PddCommentModel prod, string fileName)
        {
        }

        /// <summary>
        /// 生成html
        /// </summary>
        /// <param name="param">商品实体</param>
        /// <param name="fileName">文件名</param>
        public static void _DoBuildHtml(PddCommentModel param, string fileName)
        {
        }

        /// <summary>
        /// Accepts any object and does nothing with it.
        /// </summary>
        private static void VisitTemplate(object i)
        {
        }
    }
}
