using IxbeZa.Common.ValueProviders.Interfaces;

namespace IxbeZa.Common.ValueProviders.Implementations;

/// <summary>
/// Provides the value it was built with.
/// </summary>
public class QuickProvider<T> : IValueProvider<T>
{
    private T _value;

    public QuickProvider(T value)
    {
        _value = value;
    }

    public T Provide()
    {
        return _value;
    }
}
