namespace IxbeZa.Common.ValueProviders.Interfaces;

/// <summary>
/// Provides a value without input.
/// </summary>
public interface IValueProvider<T>
{
    T Provide();
}
