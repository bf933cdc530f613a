using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

/// <summary>
/// Looks captions up in the string table of an assembly: its embedded Resources/Strings.resx,
/// for the current UI culture.
/// </summary>
public static class Localization
{
    private const string TableName = ".Resources.Strings.resources";

    private static readonly Dictionary<Assembly, ResourceManager?> _tables = new();

    /// <summary>
    /// The default when the assembly has no table or its table lacks the key.
    /// </summary>
    public static string GetString(Assembly assembly, string key, string defaultValue)
    {
        return GetTable(assembly)?.GetString(key, CultureInfo.CurrentUICulture) ?? defaultValue;
    }

    /// <summary>
    /// Looks in the calling assembly's table; without an entry the key itself comes back, so a
    /// caption is never blank.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key)
    {
        return GetString(Assembly.GetCallingAssembly(), key, key);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key, string defaultValue)
    {
        return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
    }

    /// <summary>
    /// Replaces the text of the container and of every nested control when it is a key in the
    /// table of the assembly that defines the container's type; other texts stay.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        var table = GetTable(container.GetType().Assembly);
        if (table != null)
            SetText(container, table);
    }

    private static void SetText(Control control, ResourceManager table)
    {
        if (!string.IsNullOrEmpty(control.Text))
            control.Text = table.GetString(control.Text, CultureInfo.CurrentUICulture) ?? control.Text;
        foreach (Control child in control.Controls)
            SetText(child, table);
    }

    private static ResourceManager? GetTable(Assembly assembly)
    {
        lock (_tables)
        {
            if (!_tables.TryGetValue(assembly, out var table))
            {
                var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(TableName));
                table = name == null ? null : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
                _tables[assembly] = table;
            }
            return table;
        }
    }
}
