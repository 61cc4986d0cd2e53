using System;
using App.Catalog;
using Autodesk.Revit.UI;

namespace App
{
    /// <summary>
    /// The add-in's start, named in App.addin: Revit calls OnStartup when it loads, and the catalog
    /// pane is registered there.
    /// </summary>
    public class CatalogApplication : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            application.RegisterDockablePane(new DockablePaneId(new Guid("5a03aed1-876b-478d-a4d2-7dd4c1d5fb3e")), "Catalog", new DockablePaneView());
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
