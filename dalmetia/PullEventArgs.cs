using System;

namespace dalmetia
{
    /// <summary>
    /// Carries the result of one top-row change: a flag and the computed amount.
    /// </summary>
    public class PullEventArgs : EventArgs
    {
        /// <summary>
        /// 拉动事件码是否发送正确
        /// </summary>
        bool bFlag = false;
        public bool IsToLeft { get => bFlag; set => bFlag = value; }

        /// <summary>
        /// 拉动的值大小
        /// </summary>
        int pullLength;
        public int PullLength { get => pullLength; set => pullLength = value; }

        /// <summary>
        /// 自定义事件构造函数
        /// </summary>
        /// <param name="isToLeft"></param>
        /// <param name="length"></param>
        public PullEventArgs(bool isToLeft, int length)
        {
            // The grid helper passes false here and a value above zero.
            bFlag = isToLeft;
            pullLength = length;
        }
    }
}
