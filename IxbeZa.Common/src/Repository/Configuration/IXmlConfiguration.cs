namespace IxbeZa.Repository.Configuration;

/// <summary>
/// A configuration kept as XML, known to the user by its name.
/// </summary>
public interface IXmlConfiguration
{
    string Name { get; set; }
}
