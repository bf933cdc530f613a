using Autodesk.Revit.DB;

namespace IxbeZa.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type. A virtual one stands for an entry that no element
    /// holds.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }

        public StorageType StorageType { get; }

        public bool Virtual { get; set; }

        public string Uid { get; set; }
    }
}
