// Stand-in for DevExpress SimpleButtonImageOptions: the picture a SimpleButton shows with its text.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        private readonly Action<Image> apply;
        private Image image;

        internal SimpleButtonImageOptions(Action<Image> apply)
        {
            this.apply = apply;
        }

        public Image Image
        {
            get => image;
            set { image = value; apply(value); }
        }
    }
}
