/*
 * Holds one value set at construction and returns it unchanged through IArgument<T>.
 */
using IxbeZa.Sqlite.SqlParser;

namespace IxbeZa.Revit.ExcelReader.Utils
{
    internal class Argument<T>: IArgument<T>
    { 
        private T _value;

        public Argument(T value)
        {
            _value = value;
        }

        /// <summary>
        /// Explicit implementation: Value is reachable only through an IArgument&lt;T&gt;
        /// reference.
        /// </summary>
        T IArgument<T>.Value 
        {
            get
            {
                return _value;
            }
        }
    }
}
