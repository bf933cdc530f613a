using System.IO;
using System.Windows.Forms;

namespace IxbeZa.Common;

public static class FileDialogUtils
{
    /// <summary>
    /// Lets the user pick a file in a dialog that opens on the current path (its folder, with its
    /// file chosen). Returns the picked path, or null when the dialog is cancelled.
    /// </summary>
    public static string BrowseForFile(string currentPath)
    {
        using var dialog = new OpenFileDialog();
        if (!string.IsNullOrEmpty(currentPath))
        {
            dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
            dialog.FileName = Path.GetFileName(currentPath);
        }
        return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
    }
}
