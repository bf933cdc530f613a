using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using IxbeZa.Repository.Configuration;

namespace IxbeZa.Repository.Repositories.Implementations;

/// <summary>
/// Keeps the configurations of T as XML in one file.
/// </summary>
public class GenericRepository<T> where T : class, IXmlConfigurationWithPersistance<T>, new()
{
    private readonly string _filePath;

    public GenericRepository(string filePath)
    {
        _filePath = filePath;
    }

    /// <summary>
    /// The configurations in the file, in their order there; none while the file does not exist.
    /// </summary>
    public List<T> GetAll()
    {
        if (!File.Exists(_filePath))
            return new List<T>();
        using var stream = File.OpenRead(_filePath);
        return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
    }
}
