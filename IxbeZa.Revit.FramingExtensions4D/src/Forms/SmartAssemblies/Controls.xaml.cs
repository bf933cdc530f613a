/*
 * Pairs a user control that only loads its XAML with a bindable item that holds a file path chosen
 * through a browse command. Reading Browse lazily builds a relay command that opens a file dialog
 * seeded with the current path. The chosen path is stored only if no validator was set through
 * SetPathValidator, or if the validator accepts it. Storing it raises PropertyChanged so bound
 * views refresh. Title and Browse are skipped by XML serialization.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IxbeZa.Wpf.Extensions.Base;
using IxbeZa.Common;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public partial class Controls : UserControl
    {
        public Controls()
        {
            InitializeComponent();
        }
    }

    public class ConfigureRevitTemplateFilesConfigItem : INotifyPropertyChanged
    {
        public string FullPath
        {
            get => _fullPath;
            set
            {
                _fullPath = value;
                // Raises the notification even when the new value equals the old one.
                OnPropertyChanged("FullPath");
            }
        }

        public bool IsSelected { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string Title { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private string _fullPath = "";
        /// <summary>
        /// While null, any browsed path is accepted as is.
        /// </summary>
        private Func<string, bool> _validator;
        public ConfigureRevitTemplateFilesConfigItem()
        {

        }

        public void SetPathValidator(Func<string, bool> validator)
        {
            _validator = validator;
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand Browse
        {
            get
            {
                if (_browse == null)
                {
                    // Built on first read and then reused; its can-execute predicate always
                    // returns true.
                    _browse = new RelayCommandWithRS(
                        param => BrowseForFile(),
                        param => true);
                }
                return _browse;

            }
            set
            {
                _browse = value;
            }
        }

        private ICommand _browse;

        private void BrowseForFile()
        {
            // Any exception from the dialog or the validator is swallowed, so FullPath keeps its
            // previous value.
            try
            {
                var finalPath = FileDialogUtils.BrowseForFile(FullPath);
                // A null result means no file was chosen, and FullPath is left unchanged.
                if (finalPath != null)
                {
                    if (_validator != null)
                    {
                        // A rejected path is dropped without notice, and the old value stays.
                        if (_validator(finalPath))
                        {
                            FullPath = finalPath;
                        }
                    }
                    else
                    {
                        FullPath = finalPath;
                    }
                }
            }
            catch
            {
                //nothing to do
            }
        }
    }
}
