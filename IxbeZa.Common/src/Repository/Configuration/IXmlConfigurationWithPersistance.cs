namespace IxbeZa.Repository.Configuration;

/// <summary>
/// A configuration of type T that a GenericRepository of T keeps.
/// </summary>
public interface IXmlConfigurationWithPersistance<T>
{
}
