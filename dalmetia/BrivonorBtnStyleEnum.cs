namespace dalmetia.Ctrl.布尔按钮
{
    /// <summary>
    /// 按钮的显示样式
    /// </summary>
    public enum BrivonorBtnStyleEnum
    {
        实心
    }
}
