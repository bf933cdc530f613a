/*
 * Holds a configuration's original name alongside a replacement name and an overwrite choice, and
 * raises change notifications through its base class when the editable values change.
 */
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : ObservableObject
    {
        private bool? _oldConfigExist;
        private bool _overwriteExisting;
        private string _newName;

        /// <summary>
        /// Delegates to the two-argument constructor, so NewName starts as null.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null)
        {
        }

        public ConfigurationNaming(string oldName, string newName)
        {
            OldName = oldName;
            // Assigned through the property, so a change notification for NewName is raised during
            // construction.
            NewName = newName;
        }

        /// <summary>
        /// Set only in the constructor and raises no notification.
        /// </summary>
        public string OldName { get; private set; }

        public string NewName
        {
            get { return _newName; }
            set
            {
                _newName = value;
                OnPropertyChanged(nameof(NewName));
            }
        }

        public bool OverwriteExisting
        {
            get { return _overwriteExisting; }
            set
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
        }
    }
}
