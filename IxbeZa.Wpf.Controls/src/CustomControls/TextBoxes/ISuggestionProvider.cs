using System.Collections;
using System.Collections.Generic;

namespace IxbeZa.Wpf.Controls.CustomControls.TextBoxes
{
    /// <summary>
    /// Interface definition for suggestion provider
    /// </summary>
    public interface ISuggestionProvider
    {
        /// <summary>
        /// Get suggestions
        /// </summary>
        IEnumerable GetSuggestions(string filter);
    }


    /// <summary>
    /// Defines the placement of an icon in a textbox.
    /// </summary>
    public enum IconPlacement
    {
        /// <summary>
        /// Left Hand Side.
        /// </summary>
        Left,

        /// <summary>
        /// Right Hand Side.
        /// </summary>
        Right
    }
}
