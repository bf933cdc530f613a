using System.Linq;
using System.Reflection;

namespace IxbeZa.Utilities;

public static class ReflectionUtils
{
    /// <summary>
    /// Copies each public read-write property that TBase declares or inherits from source to
    /// target; the properties only TDerived has keep their values.
    /// </summary>
    public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target)
        where TDerived : TBase
    {
        foreach (PropertyInfo property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                     .Where(p => p.GetGetMethod() != null && p.GetSetMethod() != null))
        {
            property.SetValue(target, property.GetValue(source));
        }
    }
}
