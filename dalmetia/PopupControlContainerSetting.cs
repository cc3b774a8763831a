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
        public void Setting(PopupControlContainer setup)
        {
            setup.Appearance.BackColor = System.Drawing.Color.White;

            #region About Show on LostFocus
            // Closes when focus leaves; an outside mouse click is not by itself a close trigger.
            setup.ShowSizeGrip = false;
            setup.CloseOnLostFocus = true;
            setup.CloseOnOuterMouseClick = false;
            #endregion


            return;
        }

    }
}
