namespace dalmetia
{
    /// <summary>
    /// How a dialog is run; taken by DialogHelper.GetCaptionTitle. No caller names a value.
    /// </summary>
    public enum EDialogRunMode
    {
    }
}
