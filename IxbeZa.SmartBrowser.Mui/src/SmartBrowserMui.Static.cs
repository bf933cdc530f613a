/*
 * Passes localization requests to Ac.Mui.Localization, tying string lookups to this assembly.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IxbeZa.SmartBrowser.Mui;

public static class SmartBrowserMui
{
	/// <summary>
	/// Prevents inlining, so GetExecutingAssembly names this assembly rather than a caller's.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetString(string mlCode, string defaultValue = "")
	{
		return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
	}

	public static void SetControlsText(System.Windows.Forms.Control container)
	{
		Ac.Mui.Localization.SetControlsText(container);
	}
}
