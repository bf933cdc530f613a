/*
 * Declares an empty public class with no members in this namespace.
 */
namespace IxbeZa.SmartBrowser.Mui;

public class SmartBrowserMuiHack{}
