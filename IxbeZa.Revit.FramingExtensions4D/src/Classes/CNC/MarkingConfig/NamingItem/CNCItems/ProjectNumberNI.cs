/*
 * Builds a marking label for a Revit element from its project number, wrapped in a configurable
 * prefix and suffix. The settings are saved with XmlSerializer, while the selection flags are
 * runtime state only. GetValue and IsValueEmpty read through different CNCElementCollection calls.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using IxbeZa.ElementExtentions.StorageClasses.CNC;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems
{
    [Serializable()]
    public class ProjectNumberNI : INamingItem, INotifyPropertyChanged
    {

        #region Selection

        private bool _isSelected = false;

        /// <summary>
        /// Marked XmlIgnore, so this flag is not saved and resets to false after loading.
        /// </summary>
        [XmlIgnore()]
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
            }
        }

        private bool _isSelectedInSelected = false;

        [XmlIgnore()]
        public bool IsSelectedSelected
        {
            get { return _isSelectedInSelected; }
            set
            {
                _isSelectedInSelected = value;
            }
        }

        #endregion

        private string _guid = "2E83F5C7-2470-42BF-8C1A-CEF3392FEA33";
        /// <summary>
        /// Saved as an XML attribute; on load the setter replaces this default with the stored
        /// value.
        /// </summary>
        [XmlAttribute()]
        public string GUID { get { return _guid; } set { _guid = value; } }

        private string _displayName = "Project Number";
        [XmlAttribute()]
        public string DisplayName { get { return _displayName; } set { _displayName = value; } }
        /// <summary>
        /// Reads the same field as DisplayName but is not serialized, so the name is stored only
        /// once.
        /// </summary>
        [XmlIgnore()]
        public string ActualDisplayName { get { return _displayName; } }

        private string _prefix = "";
        /// <summary>
        /// With no XML attribute, XmlSerializer writes Prefix and Suffix as child elements.
        /// </summary>
        public string Prefix { get { return _prefix; } set { _prefix = value; } }

        private string _suffix = "";
        public string Suffix { get { return _suffix; } set { _suffix = value; } }


        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public string GetValue(Element element)
        {
            // String.Format shows a null part as empty, so with Prefix "P-", an empty Suffix and
            // project number "123" the result is "P-123".
            return String.Format("{0}{1}{2}", Prefix, CNCElementCollection.GetProjectNumberOrId(element), Suffix);
        }

        public bool IsValueEmpty(Element element)
        {
            // Only GetProjectNumber is checked here, not the GetProjectNumberOrId value that
            // GetValue formats.
            return String.IsNullOrWhiteSpace(CNCElementCollection.GetProjectNumber(element));
        }
    }
}
