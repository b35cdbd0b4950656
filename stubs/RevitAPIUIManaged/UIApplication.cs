// Stands in for the CAD host's UI application objects (Autodesk.Revit.UI): UIApplication, given to
// commands, and UIControlledApplication, given to applications at start-up. Both create ribbon tabs
// and panels in the host's one ribbon and carry the host's UI events, which the host raises.

namespace Autodesk.Revit.UI
{
    using System;
    using System.Collections.Generic;
    using Autodesk.Revit.ApplicationServices;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI.Events;

    public partial class UIApplication
    {
        /// <summary>Panels of every tab, by tab id and panel name. The two built-in tabs are always there.</summary>
        internal static readonly Dictionary<string, Dictionary<string, RibbonPanel>> RibbonItemDictionary = new Dictionary<string, Dictionary<string, RibbonPanel>>
        {
            { "Add-Ins", new Dictionary<string, RibbonPanel>() },
            { "Analyze", new Dictionary<string, RibbonPanel>() },
        };

        private Autodesk.Revit.ApplicationServices.Application m_application;

        public UIApplication(Autodesk.Revit.ApplicationServices.Application application)
        {
            m_application = application;
        }

        public Autodesk.Revit.ApplicationServices.Application Application
        {
            get { return m_application; }
        }

        public UIDocument ActiveUIDocument { get; internal set; }

        public IntPtr MainWindowHandle { get; internal set; }

        public AddInId ActiveAddInId { get; internal set; }

        public event EventHandler<IdlingEventArgs> Idling;

        public event EventHandler<ViewActivatedEventArgs> ViewActivated;

        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing;

        public void CreateRibbonTab(string tabName)
        {
            createRibbonTab(tabName);
        }

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            return createRibbonPanel(Tab.AddIns, panelName);
        }

        public RibbonPanel CreateRibbonPanel(Tab tab, string panelName)
        {
            return createRibbonPanel(tab, panelName);
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            return createRibbonPanel(tabName, panelName);
        }

        public List<RibbonPanel> GetRibbonPanels()
        {
            return getRibbonPanels(Tab.AddIns);
        }

        public List<RibbonPanel> GetRibbonPanels(Tab tab)
        {
            return getRibbonPanels(tab);
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            return getRibbonPanels(tabName);
        }

        public DockablePane GetDockablePane(DockablePaneId id)
        {
            return DockablePane.find(id);
        }

        internal static void createRibbonTab(string tabName)
        {
            if (tabName == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 0, "Autodesk::Revit::UI::UIApplication::CreateRibbonTab"), "tabName");
            Autodesk.Revit.Utility.InputValidator.checkStringNotEmpty("tabName", tabName);
            if (RibbonItemDictionary.ContainsKey(tabName))
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 0, "Autodesk::Revit::UI::UIApplication::CreateRibbonTab"), "The tab with name " + tabName + " already exists!", "tabName");
            UIFramework.RevitRibbonControl.RibbonControl.Tabs.Add(new Autodesk.Windows.RibbonTab { Id = tabName, Title = tabName });
            RibbonItemDictionary.Add(tabName, new Dictionary<string, RibbonPanel>());
        }

        private static RibbonPanel addPanel(Autodesk.Windows.RibbonTab tab, string panelName)
        {
            if (panelName == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 0, "Autodesk::Revit::UI::UIApplication::CreateRibbonPanel"), "panelName");
            global::Module1.VerifyPanelNameExclusive(tab.Id, panelName);
            RibbonPanel panel = new RibbonPanel(tab.Id, panelName);
            RibbonItemDictionary[tab.Id].Add(panelName, panel);
            return panel;
        }

        internal static RibbonPanel createRibbonPanel(Tab tab, string panelName)
        {
            return addPanel(global::Module1.GetRibbonTabByEnum(tab), panelName);
        }

        internal static RibbonPanel createRibbonPanel(string tabName, string panelName)
        {
            return addPanel(findTab(tabName), panelName);
        }

        internal static List<RibbonPanel> getRibbonPanels(Tab tab)
        {
            return global::Module1.GetRibbonPanels(global::Module1.GetRibbonTabByEnum(tab));
        }

        internal static List<RibbonPanel> getRibbonPanels(string tabName)
        {
            return global::Module1.GetRibbonPanels(findTab(tabName));
        }

        /// <summary>A tab by name; the built-in tabs, for which GetRibbonTabByName gives null, have their names as ids.</summary>
        private static Autodesk.Windows.RibbonTab findTab(string tabName)
        {
            return global::Module1.GetRibbonTabByName(tabName) ?? UIFramework.RevitRibbonControl.RibbonControl.FindTab(tabName);
        }
    }

    public partial class UIControlledApplication
    {
        private ControlledApplication m_controlledApplication;

        internal UIControlledApplication(ControlledApplication controlledApplication)
        {
            m_controlledApplication = controlledApplication;
        }

        public ControlledApplication ControlledApplication
        {
            get { return m_controlledApplication; }
        }

        public IntPtr MainWindowHandle { get; internal set; }

        public AddInId ActiveAddInId { get; internal set; }

        public event EventHandler<IdlingEventArgs> Idling;

        public event EventHandler<ViewActivatedEventArgs> ViewActivated;

        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing;

        public void CreateRibbonTab(string tabName)
        {
            UIApplication.createRibbonTab(tabName);
        }

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            return UIApplication.createRibbonPanel(Tab.AddIns, panelName);
        }

        public RibbonPanel CreateRibbonPanel(Tab tab, string panelName)
        {
            return UIApplication.createRibbonPanel(tab, panelName);
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            return UIApplication.createRibbonPanel(tabName, panelName);
        }

        public List<RibbonPanel> GetRibbonPanels()
        {
            return UIApplication.getRibbonPanels(Tab.AddIns);
        }

        public List<RibbonPanel> GetRibbonPanels(Tab tab)
        {
            return UIApplication.getRibbonPanels(tab);
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            return UIApplication.getRibbonPanels(tabName);
        }

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            DockablePane.register(id, title, provider);
        }

        public DockablePane GetDockablePane(DockablePaneId id)
        {
            return DockablePane.find(id);
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    using System;
    using Autodesk.Revit.DB;

    public partial class IdlingEventArgs : EventArgs
    {
        public void SetRaiseWithoutDelay()
        {
            // The host here raises Idling on no timer, so there is no delay to skip.
        }
    }

    public partial class ViewActivatedEventArgs : EventArgs
    {
        internal ViewActivatedEventArgs(Document document, View previousActiveView, View currentActiveView)
        {
            Document = document;
            PreviousActiveView = previousActiveView;
            CurrentActiveView = currentActiveView;
        }

        public Document Document { get; private set; }

        public View PreviousActiveView { get; private set; }

        public View CurrentActiveView { get; private set; }
    }

    public partial class ApplicationClosingEventArgs : EventArgs
    {
    }
}
