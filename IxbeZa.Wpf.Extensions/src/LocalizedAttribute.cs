using System.ComponentModel;

namespace IxbeZa.Wpf.Extensions
{
    /// <summary>
    /// A fixed display text for the member it marks, shown where no localization key is given.
    /// </summary>
    public class LocalizedAttribute : DescriptionAttribute
    {
        public LocalizedAttribute(string description) : base(description)
        {
        }
    }
}
