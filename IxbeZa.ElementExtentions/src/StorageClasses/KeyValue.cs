namespace IxbeZa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A value stored on an element under its key.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
