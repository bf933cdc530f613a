using System;

namespace IxbeZa.Revit.FramingExtensions4D.Annotations;

/// <summary>
/// Marks the method that raises PropertyChanged, for code analysis; it changes nothing at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
{
}
