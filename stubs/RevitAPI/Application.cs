// Stand-in for the Revit host application (Autodesk.Revit.ApplicationServices, .DB.Events,
// .Exceptions, .Attributes): open documents, the application events the add-in subscribes to, and
// host methods a test or example calls to play Revit's part. Not a CAD system.
using System.Collections;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        private readonly List<Document> _documents = new List<Document>();
        private readonly Dictionary<string, DefinitionFile> _openParameterFiles = new Dictionary<string, DefinitionFile>();
        internal Document ActiveDocument;
        internal EventHandler<UI.Events.ViewActivatedEventArgs> ViewActivated;
        internal EventHandler<UI.Events.IdlingEventArgs> Idling;
        internal readonly List<(string command, UI.AddInCommandBinding binding)> CommandBindings = new List<(string, UI.AddInCommandBinding)>();

        /// <summary>
        /// The version is "2024" or whatever the caller passes, whereas Revit reports the version
        /// actually running.
        /// </summary>
        public Application(string versionNumber = "2024")
        {
            VersionNumber = versionNumber;
            Create = new ApplicationCreation();
        }

        public string VersionNumber { get; }
        public double ShortCurveTolerance => 1.0 / 256.0;
        public string SharedParametersFilename { get; set; } = "";
        public ApplicationCreation Create { get; }
        public DocumentSet Documents => new DocumentSet(_documents);

        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened;
        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<DocumentClosedEventArgs> DocumentClosed;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved;
        public event EventHandler<DocumentSavedAsEventArgs> DocumentSavedAs;
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;

        public DefinitionFile OpenSharedParameterFile()
        {
            if (!_openParameterFiles.TryGetValue(SharedParametersFilename, out var file) || file == null)
                _openParameterFiles[SharedParametersFilename] = file = DefinitionFile.Open(SharedParametersFilename);
            return file;
        }

        /// <summary>The host library's appearance assets: one Generic asset.</summary>
        public IList<Asset> GetAssets(AssetType assetType) => new List<Asset> { Asset.Generic() };

        /// <summary>Stand-in host: opens a new project document with a level and a 3D view, and raises DocumentOpened.</summary>
        public Document OpenDocument(string title, string pathName = "")
        {
            var doc = new Document(this, title, pathName);
            using (var t = new Transaction(doc, "Open"))
            {
                t.Start();
                Level.Create(doc, 0.0);
                doc.ActiveView = View.Create<View3D>(doc, "{3D}");
                doc.Added.Clear();
                doc.OpenTransaction = null;
            }
            _documents.Add(doc);
            DocumentOpened?.Invoke(this, new DocumentOpenedEventArgs(doc));
            return doc;
        }

        internal bool CloseDocument(Document doc)
        {
            var closing = new DocumentClosingEventArgs(doc);
            DocumentClosing?.Invoke(this, closing);
            if (closing.IsCancelled()) return false;
            _documents.Remove(doc);
            doc.IsValidObject = false;
            if (ActiveDocument == doc) ActiveDocument = null;
            DocumentClosed?.Invoke(this, new DocumentClosedEventArgs(doc.GetHashCode()));
            return true;
        }

        internal void RaiseSaved(Document doc) => DocumentSaved?.Invoke(this, new DocumentSavedEventArgs(doc));
        internal void RaiseSavedAs(Document doc) => DocumentSavedAs?.Invoke(this, new DocumentSavedAsEventArgs(doc));
        internal void RaiseDocumentChanged(DocumentChangedEventArgs args) => DocumentChanged?.Invoke(this, args);
    }

    public class ControlledApplication
    {
        internal ControlledApplication(Application application) { Application = application; }

        internal Application Application { get; }

        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized;

        /// <summary>Stand-in host: Revit has finished starting; the sender is the Application.</summary>
        public void RaiseApplicationInitialized() =>
            ApplicationInitialized?.Invoke(Application, new ApplicationInitializedEventArgs());
    }

    /// <summary>The application's creation methods (Application.Create).</summary>
    public class ApplicationCreation
    {
        public CategorySet NewCategorySet() => new CategorySet();
    }

    public class DocumentSet : IEnumerable<Document>
    {
        private readonly List<Document> _items;
        internal DocumentSet(IEnumerable<Document> items) { _items = items.ToList(); }
        public int Size => _items.Count;
        public IEnumerator<Document> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.DB.Events
{
    public class ApplicationInitializedEventArgs : EventArgs { }

    public class DocumentOpenedEventArgs : EventArgs
    {
        internal DocumentOpenedEventArgs(Document document) { Document = document; }
        public Document Document { get; }
    }

    public class DocumentClosingEventArgs : EventArgs
    {
        private bool _cancelled;
        internal DocumentClosingEventArgs(Document document) { Document = document; }
        public Document Document { get; }
        public bool Cancellable => true;
        public void Cancel() => _cancelled = true;
        public bool IsCancelled() => _cancelled;
    }

    public class DocumentClosedEventArgs : EventArgs
    {
        internal DocumentClosedEventArgs(int documentId) { DocumentId = documentId; }
        public int DocumentId { get; }
    }

    public class DocumentSavedEventArgs : EventArgs
    {
        internal DocumentSavedEventArgs(Document document) { Document = document; }
        public Document Document { get; }
    }

    public class DocumentSavedAsEventArgs : EventArgs
    {
        internal DocumentSavedAsEventArgs(Document document) { Document = document; }
        public Document Document { get; }
    }

    public class DocumentChangedEventArgs : EventArgs
    {
        private readonly Document _doc;
        private readonly ICollection<ElementId> _added, _modified, _deleted;
        private readonly string _transactionName;

        internal DocumentChangedEventArgs(Document doc, string transactionName, ICollection<ElementId> added, ICollection<ElementId> modified, ICollection<ElementId> deleted)
        {
            _doc = doc;
            _transactionName = transactionName;
            _added = added;
            _modified = modified;
            _deleted = deleted;
        }

        public Document GetDocument() => _doc;
        public ICollection<ElementId> GetAddedElementIds() => _added;
        public ICollection<ElementId> GetModifiedElementIds() => _modified;
        public ICollection<ElementId> GetDeletedElementIds() => _deleted;
        /// <summary>
        /// Always a one-item list holding the committing transaction's name; Revit can report
        /// several names, as when an undo or redo spans several transactions.
        /// </summary>
        public IList<string> GetTransactionNames() => new List<string> { _transactionName };
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException(string message) : base(message) { }
    }

    public class ArgumentException : ApplicationException
    {
        public ArgumentException(string message) : base(message) { }
    }

    public class InvalidOperationException : ApplicationException
    {
        public InvalidOperationException(string message) : base(message) { }
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual, ReadOnly }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }
        public TransactionMode Mode { get; }
    }
}
