/*
 * Hosts a WPF page as the content of a Revit dockable pane, giving it a new PaneViewModel and
 * describing how the pane first docks.
 */
using Autodesk.Revit.UI;

namespace App.Catalog
{
    public partial class DockablePaneView : System.Windows.Controls.Page, IDockablePaneProvider
    {
        public DockablePaneView()
        {
            InitializeComponent();
            // Each view instance gets its own PaneViewModel, so bindings in the markup resolve
            // against it.
            this.DataContext = new PaneViewModel();
        }

        /// <summary>
        /// Revit calls this when the pane is registered; these settings give only the pane's
        /// starting layout.
        /// </summary>
        public void SetupDockablePane(DockablePaneProviderData data) {
            // --------------------------Setup for dock form---------------------
            data.FrameworkElement = this;
            data.InitialState = new DockablePaneState();
            data.InitialState.DockPosition = DockPosition.Bottom;
            data.InitialState.MinimumWidth = 330;
            data.InitialState.MinimumHeight = 330;
            // Docks the pane as a tab behind the Project Browser.
            data.InitialState.TabBehind = DockablePanes.BuiltInDockablePanes.ProjectBrowser;
            data.EditorInteraction = new EditorInteraction(EditorInteractionType.Dismiss);
            //--------------------------------------------------------------------
        }
    }
}
