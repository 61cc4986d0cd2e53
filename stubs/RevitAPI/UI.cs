// Stand-in for Revit's API (Autodesk.Revit.UI): Revit is a host program and is not rebuilt. Only
// what the add-in calls is here; ExternalEvent and UIControlledApplication play Revit's part.
using System;
using System.Windows;

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded }

    public enum DockPosition { Bottom }

    public enum EditorInteractionType { Dismiss }

    public class UIApplication { }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneId
    {
        public DockablePaneId(Guid guid) { }
    }

    public static class DockablePanes
    {
        public static class BuiltInDockablePanes
        {
            public static readonly DockablePaneId ProjectBrowser = new DockablePaneId(new Guid("28b55645-4903-4877-a2e2-c15e0ce7266d"));
        }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public int MinimumWidth { get; set; }
        public int MinimumHeight { get; set; }
        public DockablePaneId TabBehind { get; set; }
    }

    public class EditorInteraction
    {
        public EditorInteraction(EditorInteractionType type) { }
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; }
        public EditorInteraction EditorInteraction { get; set; }
    }

    /// <summary>Keeps its handler; Raise runs the handler at once, as Revit's idle loop would later.</summary>
    public class ExternalEvent
    {
        private readonly IExternalEventHandler handler;

        private ExternalEvent(IExternalEventHandler handler) { this.handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        public void Raise() => handler.Execute(new UIApplication());
    }

    /// <summary>Registers panes as Revit does: the provider is asked to set up its pane at once.</summary>
    public class UIControlledApplication
    {
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            provider.SetupDockablePane(new DockablePaneProviderData());
        }
    }
}
