namespace App.Extensions
{
    public delegate void IconSelectionHandler(object sender, IconEventArgs e);

    /// <summary>
    /// An editor that asks, before it draws its icon, which icon to show.
    /// </summary>
    public interface IIconEditor
    {
        event IconSelectionHandler OnIconSelection;
    }
}
