namespace App.Catalog
{
    /// <summary>
    /// The pane's DataContext; its view binds nothing yet.
    /// </summary>
    public class PaneViewModel { }
}
