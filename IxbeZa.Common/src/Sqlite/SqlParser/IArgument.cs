namespace IxbeZa.Sqlite.SqlParser
{
    /// <summary>
    /// A value handed to a parsed SQL statement.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
