/*
 * Gives a PopupControlContainer a white background and no size grip, and makes it close when it
 * loses focus.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// DropDown控件的属性设置
    /// </summary>
    public class PopupControlContainerSetting
    {

        /// <summary>
        /// DropDown控件的属性设置
        /// </summary>
        public void Setting(PopupControlContainer container)
        {
            container.Appearance.BackColor = System.Drawing.Color.White;

            #region About Show on LostFocus
            container.ShowSizeGrip = false;
            container.CloseOnLostFocus = true;
            // An outer click does not close the popup by itself; closing relies on the focus-loss
            // setting above.
            container.CloseOnOuterMouseClick = false;
            #endregion


            return;
        }

    }
}
