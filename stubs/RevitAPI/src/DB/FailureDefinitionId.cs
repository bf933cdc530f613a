// Stand-in for Revit's API (Autodesk.Revit.DB.FailureDefinitionId, BuiltInFailures): the id of a kind
// of failure, and the built-in ids that the add-in checks for.
using System;

namespace Autodesk.Revit.DB;

public class FailureDefinitionId
{
    public FailureDefinitionId(Guid guid)
    {
        Guid = guid;
    }

    public Guid Guid { get; }

    public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;

    public override int GetHashCode() => Guid.GetHashCode();

    public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);

    public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
}

public static class BuiltInFailures
{
    public static class FamilyFailures
    {
        public static FailureDefinitionId CannotMakeTypeCB { get; } = new(new Guid("9982A03B-A9FF-4B81-ABB9-9F26BA88DE1B"));
    }
}
