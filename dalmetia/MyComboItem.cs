namespace dalmetia
{
    /// <summary>
    /// An item of a combo box editor (see RepositoryItemComboBoxExtensions).
    /// </summary>
    public class MyComboItem
    {
    }

    /// <summary>
    /// An item of a colour combo box editor (see RepositoryItemComboBoxExtensions).
    /// </summary>
    public class MyComboColorItem
    {
    }
}
