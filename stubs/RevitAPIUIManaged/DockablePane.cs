// Stands in for the CAD host's dockable panes (Autodesk.Revit.UI): an add-in registers a pane with
// its provider at start-up, which sets the pane up; the host here draws no panes.

namespace Autodesk.Revit.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows;

    public enum DockPosition
    {
        Floating = 0,
        Left = 1,
        Right = 2,
        Top = 3,
        Bottom = 4,
        Tabbed = 5,
    }

    public partial class DockablePaneId
    {
        public DockablePaneId(Guid value)
        {
            Guid = value;
        }

        public Guid Guid { get; private set; }
    }

    public partial class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
    }

    public interface IFrameworkElementCreator
    {
        FrameworkElement CreateFrameworkElement();
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public partial class DockablePaneProviderData
    {
        public DockablePaneProviderData()
        {
            InitialState = new DockablePaneState();
            VisibleByDefault = true;
        }

        public FrameworkElement FrameworkElement { get; set; }

        public IFrameworkElementCreator FrameworkElementCreator { get; set; }

        public DockablePaneState InitialState { get; set; }

        public bool VisibleByDefault { get; set; }
    }

    public partial class DockablePane
    {
        private static readonly Dictionary<Guid, DockablePane> s_panes = new Dictionary<Guid, DockablePane>();

        private DockablePane(DockablePaneId id)
        {
            Id = id;
        }

        public DockablePaneId Id { get; private set; }

        public void Show()
        {
            // The host here draws no panes: there is nothing to show.
        }

        internal static void register(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            if (id == null || provider == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIDockablePane.cpp", 0, "Autodesk::Revit::UI::UIControlledApplication::RegisterDockablePane"), id == null ? "id" : "provider");
            if (s_panes.ContainsKey(id.Guid))
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIDockablePane.cpp", 0, "Autodesk::Revit::UI::UIControlledApplication::RegisterDockablePane"), "A pane with this id is already registered.", "id");
            DockablePaneProviderData data = new DockablePaneProviderData();
            provider.SetupDockablePane(data);
            s_panes.Add(id.Guid, new DockablePane(id));
        }

        internal static DockablePane find(DockablePaneId id)
        {
            DockablePane pane;
            if (id == null || !s_panes.TryGetValue(id.Guid, out pane))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIDockablePane.cpp", 0, "Autodesk::Revit::UI::UIApplication::GetDockablePane"), "No dockable pane is registered with this id.");
            return pane;
        }
    }
}
