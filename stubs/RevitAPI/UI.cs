// Stand-in for the Revit user interface API (Autodesk.Revit.UI, .UI.Events): ribbon, dockable
// panes, commands and external events, with host methods (Activate, RaiseIdling, ExecuteCommand)
// that a test or example calls to play Revit's part. No window is shown.
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public enum Tab { AddIns, Analyze }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
        public View View => Application.ActiveUIDocument?.ActiveView;
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public View ActiveView => Document.ActiveView;
    }

    public class UIApplication
    {
        public UIApplication(RevitApplication application) { Application = application; }

        public RevitApplication Application { get; }

        public UIDocument ActiveUIDocument => Application.ActiveDocument == null ? null : new UIDocument(Application.ActiveDocument);

        public event EventHandler<ViewActivatedEventArgs> ViewActivated
        {
            add => Application.ViewActivated += value;
            remove => Application.ViewActivated -= value;
        }

        public event EventHandler<IdlingEventArgs> Idling
        {
            add => Application.Idling += value;
            remove => Application.Idling -= value;
        }

        /// <summary>
        /// Only panes registered through RegisterDockablePane are found, so built-in ids such as
        /// ProjectBrowser throw here, while Revit returns its built-in panes.
        /// </summary>
        public DockablePane GetDockablePane(DockablePaneId id) =>
            DockablePane.Registered.TryGetValue(id.Guid, out var pane) ? pane : throw new Exceptions.ArgumentException("The pane is not registered.");

        /// <summary>Stand-in host: makes the document active and raises ViewActivated.</summary>
        public void Activate(Document document)
        {
            var previous = Application.ActiveDocument;
            Application.ActiveDocument = document;
            Application.ViewActivated?.Invoke(this, new ViewActivatedEventArgs(document, previous));
        }

        /// <summary>Stand-in host: runs the raised external events, then raises Idling.</summary>
        public void RaiseIdling()
        {
            ExternalEvent.RunPending(this);
            Application.Idling?.Invoke(this, new IdlingEventArgs());
        }

        /// <summary>Stand-in host: a user runs a Revit command; bound BeforeExecuted handlers run first.</summary>
        public void ExecuteCommand(string commandName, Action command)
        {
            foreach (var (name, binding) in Application.CommandBindings.ToList())
                if (name == commandName) binding.RaiseBeforeExecuted(this);
            command();
        }
    }

    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();
        private readonly HashSet<string> _tabs = new HashSet<string>();

        public UIControlledApplication(RevitApplication application)
        {
            ControlledApplication = new ApplicationServices.ControlledApplication(application);
        }

        public ApplicationServices.ControlledApplication ControlledApplication { get; }

        public List<RibbonPanel> GetRibbonPanels(Tab tab) => _panels.Where(p => p.TabName == tab.ToString()).ToList();

        public RibbonPanel CreateRibbonPanel(string panelName) => CreateRibbonPanel(Tab.AddIns.ToString(), panelName);

        /// <summary>
        /// The tab is not checked to exist; Revit throws when no tab of that name exists.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            if (_panels.Any(p => p.TabName == tabName && p.Name == panelName))
                throw new System.ArgumentException("A panel named '" + panelName + "' already exists.");
            var panel = new RibbonPanel(tabName, panelName);
            _panels.Add(panel);
            return panel;
        }

        public void CreateRibbonTab(string tabName)
        {
            // No limit on the number of tabs is kept; Revit refuses to create custom tabs past a
            // fixed maximum.
            if (!_tabs.Add(tabName)) throw new System.ArgumentException("The tab '" + tabName + "' already exists.");
        }

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            var pane = new DockablePane(title);
            DockablePane.Registered[id.Guid] = pane;
            provider.SetupDockablePane(pane.Data);
        }

        public AddInCommandBinding CreateAddInCommandBinding(RevitCommandId revitCommandId)
        {
            var binding = new AddInCommandBinding();
            ControlledApplication.Application.CommandBindings.Add((revitCommandId.Name, binding));
            return binding;
        }
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        internal RibbonPanel(string tabName, string name) { TabName = tabName; Name = name; }

        internal string TabName { get; }
        public string Name { get; }

        public IList<RibbonItem> GetItems() => _items.ToList();

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            var item = itemData is PushButtonData data
                ? new PushButton(data.Name, data.Text, data.AssemblyName, data.ClassName)
                : new RibbonItem(itemData.Name, itemData.Text);
            _items.Add(item);
            return item;
        }
    }

    public class RibbonItemData
    {
        internal RibbonItemData(string name, string text) { Name = name; Text = text; }
        public string Name { get; }
        public string Text { get; set; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class RibbonItem
    {
        internal RibbonItem(string name, string text) { Name = name; ItemText = text; }
        public string Name { get; }
        public string ItemText { get; set; }
        public string ToolTip { get; set; }
    }

    public class PushButton : RibbonItem
    {
        internal PushButton(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; }
        public string ClassName { get; }
        public System.Windows.Media.ImageSource LargeImage { get; set; }
    }

    public class DockablePaneId
    {
        public DockablePaneId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
    }

    public static class DockablePanes
    {
        public static class BuiltInDockablePanes
        {
            public static DockablePaneId ProjectBrowser { get; } = new DockablePaneId(new Guid("B4891BF8-6B9E-4B1C-A5B3-7F4E9F3A1C2D"));
        }
    }

    public enum DockPosition { Top, Left, Right, Bottom, Floating, Tabbed }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public DockablePaneId TabBehind { get; set; }
    }

    public class DockablePaneProviderData
    {
        public System.Windows.FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePane
    {
        internal static readonly Dictionary<Guid, DockablePane> Registered = new Dictionary<Guid, DockablePane>();
        internal readonly DockablePaneProviderData Data = new DockablePaneProviderData();

        internal DockablePane(string title) { Title = title; }

        public string Title { get; }
        public bool IsShown() => Shown;
        public void Show() => Shown = true;
        public void Hide() => Shown = false;
        private bool Shown { get; set; }
    }

    public class RevitCommandId
    {
        private static readonly HashSet<string> Known = new HashSet<string> { "ID_EDITGROUP_UNGROUP", "ID_BUTTON_DELETE" };

        private RevitCommandId(string name) { Name = name; }

        public string Name { get; }

        /// <summary>
        /// Only the two names in Known are recognized and any other name gives null, whereas Revit
        /// resolves the ids of all its built-in commands.
        /// </summary>
        public static RevitCommandId LookupCommandId(string name) => Known.Contains(name) ? new RevitCommandId(name) : null;
    }

    public class BeforeExecutedEventArgs : EventArgs
    {
        internal BeforeExecutedEventArgs(Document document) { ActiveDocument = document; }
        public Document ActiveDocument { get; }
    }

    public class AddInCommandBinding
    {
        public event EventHandler<BeforeExecutedEventArgs> BeforeExecuted;

        internal void RaiseBeforeExecuted(UIApplication app) =>
            BeforeExecuted?.Invoke(app, new BeforeExecutedEventArgs(app.ActiveUIDocument?.Document));
    }

    public static class TaskDialog
    {
        /// <summary>Writes the dialog to standard output; there is no window.</summary>
        public static Result Show(string title, string mainInstruction)
        {
            // Revit's TaskDialog.Show waits for the user and returns a TaskDialogResult for the
            // chosen button; this stub returns Result.Succeeded at once.
            Console.WriteLine("[TaskDialog] " + title + ": " + mainInstruction);
            return Result.Succeeded;
        }
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    public enum ExternalEventRequest { Accepted, Pending, Denied, TimedOut }

    /// <summary>A handler run by the host in API context: on the next RaiseIdling after Raise.</summary>
    public class ExternalEvent : IDisposable
    {
        private static readonly List<ExternalEvent> PendingEvents = new List<ExternalEvent>();
        private readonly IExternalEventHandler _handler;
        private bool _pending;

        private ExternalEvent(IExternalEventHandler handler) { _handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        public bool IsPending => _pending;

        public ExternalEventRequest Raise()
        {
            lock (PendingEvents)
            {
                if (_pending) return ExternalEventRequest.Pending;
                _pending = true;
                PendingEvents.Add(this);
                return ExternalEventRequest.Accepted;
            }
        }

        internal static void RunPending(UIApplication app)
        {
            List<ExternalEvent> batch;
            lock (PendingEvents)
            {
                batch = PendingEvents.ToList();
                PendingEvents.Clear();
                foreach (var e in batch) e._pending = false;
            }
            foreach (var e in batch) e._handler.Execute(app);
        }

        public void Dispose() { }
    }
}

namespace Autodesk.Revit.UI.Events
{
    public class ViewActivatedEventArgs : EventArgs
    {
        internal ViewActivatedEventArgs(Document document, Document previous)
        {
            Document = document;
            CurrentActiveView = document?.ActiveView;
            PreviousActiveView = previous?.ActiveView;
        }

        public Document Document { get; }
        public View CurrentActiveView { get; }
        public View PreviousActiveView { get; }
    }

    public class IdlingEventArgs : EventArgs
    {
        /// <summary>
        /// Does nothing here; in Revit it asks for the next Idling event to be raised without
        /// waiting for the usual delay.
        /// </summary>
        public void SetRaiseWithoutDelay() { }
    }
}
