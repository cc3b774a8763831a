/*
 * Extends the base message definitions with window-message numbers for status logging, splash
 * text, splash version, load finished and shown finished.
 */
using bstcs.Util;

namespace app
{
    public class CustomMsgDefineEx : CustomMsgDefine
    {
        public const int WM_STATUS_LOG = 1625;
        public const int WM_WELCOME_MSG = 1626;
        public const int WM_WELCOME_VERSION = 1627;
        public const int WM_LOAD_FINISHED = 1825;
        public const int WM_SHOWN_FINISHED = 1826;
    }
}
