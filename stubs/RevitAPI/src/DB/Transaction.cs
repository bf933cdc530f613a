// Stand-in for Revit's API (Autodesk.Revit.DB.Transaction): a named group of changes to a document.
// Plain: the stand-in's document takes each change as it comes, so Start and Commit only mark the
// group's bounds.
using System;

namespace Autodesk.Revit.DB;

public class Transaction : IDisposable
{
    public Transaction(Document document, string name)
    {
    }

    public void Start()
    {
    }

    public void Commit()
    {
    }

    public void Dispose()
    {
    }
}
