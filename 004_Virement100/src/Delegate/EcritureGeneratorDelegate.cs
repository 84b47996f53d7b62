/*
 * Declares a parameterless callback that builds and returns an F_ECRITUREC record.
 */
using Virement_100.Classes.Sage;

namespace Virement_100.Delegate
{
    public delegate F_ECRITUREC EcritureGeneratorDelegate();
}
