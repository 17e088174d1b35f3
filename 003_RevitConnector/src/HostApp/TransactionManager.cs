/*
 * One named Revit transaction, started on construction. Commit returns the transaction's status;
 * disposing without a commit rolls the changes back.
 */
using Autodesk.Revit.DB;

namespace RevitConnector.HostApp;

public sealed class TransactionManager : IDisposable
{
    private readonly Transaction _transaction;

    public TransactionManager(Document doc, string name)
    {
        _transaction = new Transaction(doc, name);
        _transaction.Start();
    }

    public TransactionStatus Commit() => _transaction.Commit();

    public void Dispose()
    {
        if (_transaction.GetStatus() == TransactionStatus.Started)
            _transaction.RollBack();
        _transaction.Dispose();
    }
}
