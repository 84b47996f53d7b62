/*
 * Declares a generic parameterless callback that returns a value of type T.
 */
namespace Virement_100.Delegate
{
    public delegate T GenericGetterDelegate<T>();
}
